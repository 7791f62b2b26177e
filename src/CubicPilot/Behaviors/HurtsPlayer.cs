/*
 * Removes its own object when a collider tagged Player enters its trigger; Damage is not read
 * here.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
	public class HurtsPlayer : MonoBehaviour
	{
		public int Damage = 1;
		
		void OnTriggerEnter(Collider c)
		{
			if (c.tag=="Player")
			{
				Destroy(gameObject);
			}
		}
	}
}

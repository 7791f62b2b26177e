/*
 * Carries only a public damage amount, default 1; no code here reads it.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
	public class CausesDamage : MonoBehaviour
	{
		public int Damage = 1;
	}
}

/*
 * Moves its object each frame by Velocity times frame time, along the object's own local axes.
 */
using UnityEngine;


namespace CubicPilot.Behaviors
{
	public class ConstVelocity : MonoBehaviour {
        public Vector3 Velocity;
	
		void Update () {
			gameObject.transform.Translate(Velocity*Time.deltaTime);
		}
	}
}

using UnityEngine;

namespace CubicPilot.Behaviors
{
	/// <summary>
	/// Marks an object that can be destroyed; with ExplodeOnCivilian set it also destroys a civilian
	/// it touches.
	/// </summary>
	public class Vulnerable : MonoBehaviour
	{
		public bool ExplodeOnCivilian;
	}
}

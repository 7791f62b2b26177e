/*
 * On contact with a Vulnerable whose ExplodeOnCivilian is set, removes the civilian, spawns an
 * explosion effect and sound, and reports the loss to LevelController.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
	public class CivilianController : MonoBehaviour
	{
		public GameObject ExplodeEffect;
		public AudioClip ExplodeSfx;
		public GameObject LevelController;
	
		void OnTriggerEnter(Collider c)
		{
			var v = c.gameObject.GetComponent<Vulnerable>();
			if (v != null && v.ExplodeOnCivilian)
			{
				// Destroy takes effect at the end of the frame, so the lines below can still read
				// this object's position.
				Destroy(gameObject);
				var expl = GameObject.Instantiate(ExplodeEffect) as GameObject;
				expl.transform.Translate(gameObject.transform.position);
				AudioSource.PlayClipAtPoint(ExplodeSfx, Vector3.zero);
				
				var lc = LevelController.GetComponent<LevelController>();
				lc.HandleCivilianDestroyed();
			}
		}
	}
}

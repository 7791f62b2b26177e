/*
 * Once the object passes XThreshold on x, reports a miss to the object named LevelController and
 * then removes itself.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
    public class LaserAutoDelete : MonoBehaviour
    {
        public float XThreshold = 10f;

		void Update () {
			if (gameObject.transform.position.x > XThreshold)
			{
				var lc = GameObject.Find("LevelController");
                lc.GetComponent<LevelController>().HandleLaserMissed();
				
				Destroy(gameObject);
			}
		}
	}
}

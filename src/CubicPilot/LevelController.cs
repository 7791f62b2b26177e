using UnityEngine;

namespace CubicPilot
{
	/// <summary>
	/// Keeps the level's outcome: shots that missed, and whether a destroyed civilian lost it.
	/// </summary>
	public class LevelController : MonoBehaviour
	{
		public int LasersMissed;
		public bool LevelLost;

		public void HandleLaserMissed()
		{
			LasersMissed++;
			Debug.Log("Laser missed: " + LasersMissed);
		}

		public void HandleCivilianDestroyed()
		{
			LevelLost = true;
			Debug.Log("Civilian destroyed: level lost");
		}
	}
}

// Stand-in for the progress-bar component of an outside UI asset package, which no registry
// serves: only the member the wifi cracker sets. NewValue is the fill the bar shows, 0 to 1.
using UnityEngine;

public class UIBarScript : MonoBehaviour
{
	public float NewValue;
}

/*
 * Counts elapsed seconds up from zero each frame and shows them as minutes and seconds in this
 * object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class XPuzzleTimer : MonoBehaviour
{
    public float Xtimer;

    // Use this for initialization
    void Start () {
        GetComponent<Text>().text = "00:00";
        Xtimer = 0f;
    }
	
	// Update is called once per frame
	void Update () {
        Xtimer += Time.deltaTime;

        // E.g. 125.7 seconds gives 2 minutes and 5 seconds, shown as 02:05.
        int XMinLeftInt = Mathf.FloorToInt(Xtimer/60);
        int XSecLeftInt = Mathf.FloorToInt(Xtimer - XMinLeftInt * 60);

        string niceTime = string.Format("{0:00}:{1:00}", XMinLeftInt, XSecLeftInt);
        GetComponent<Text>().text = niceTime;

    }
}

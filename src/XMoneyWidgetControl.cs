/*
 * Shows the stored player cash from the float PlayerPrefs key in a text element, both when the
 * widget starts and each time it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class XMoneyWidgetControl : MonoBehaviour {

    public float XPlayerCash;
    public GameObject XCashIndicator;

    // Use this for initialization
    void Start () {
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XCashIndicator.GetComponent<Text>().text = XPlayerCash.ToString();
    }

    // Update is called once per frame
    void Update () {
    }


    void OnEnable() {
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XCashIndicator.GetComponent<Text>().text = XPlayerCash.ToString();
    }
}

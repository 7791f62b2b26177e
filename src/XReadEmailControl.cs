/*
 * Shows one of seven email bodies in a reader window, chosen by XEmailToReadID.
 * XUpdateReadEmailWindow sets the scrollbar to 1, hides all bodies, then shows the selected one
 * and sets the header text. XQuitEmailWindow hides the window and restores the desktop icons.
 */
using UnityEngine;
using UnityEngine.UI;

public class XReadEmailControl : MonoBehaviour {

    /// <summary>
    /// Set by the caller before XUpdateReadEmailWindow is called; the handled values are 1 to 7.
    /// </summary>
    public int XEmailToReadID = 1;
    public GameObject XScollBar;
    public GameObject XReadEmailShortText;
    public GameObject XReadEmail1;
    public GameObject XReadEmail2;
    public GameObject XReadEmail3;
    public GameObject XReadEmail4;
    public GameObject XReadEmail5;
    public GameObject XReadEmail6;
    public GameObject XReadEmail7;

    public void XQuitEmailWindow()
    {
        gameObject.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
    }

    public void XUpdateReadEmailWindow()
    {
        // Reset the scroll position so a newly opened email does not keep the previous one's
        // position.
        XScollBar.GetComponent<Scrollbar>().value = 1f;
        XReadEmail1.SetActive(false);
        XReadEmail2.SetActive(false);
        XReadEmail3.SetActive(false);
        XReadEmail4.SetActive(false);
        XReadEmail5.SetActive(false);
        XReadEmail6.SetActive(false);
        XReadEmail7.SetActive(false);

        // An ID outside 1 to 7 matches no case, which leaves every body hidden and the header text
        // unchanged.
        switch (XEmailToReadID)
        {
            case 1:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 1\n\n来自 : \n\n匿名\n总部";
                XReadEmail1.SetActive(true);
                break;
            case 2:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 2\n\n来自 : \n\n匿名\n总部";
                XReadEmail2.SetActive(true);
                break;
            case 3:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 3\n\n来自 : \n\n匿名\n总部";
                XReadEmail3.SetActive(true);
                break;
            case 4:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 4\n\n来自 : \n\n匿名\n总部";
                XReadEmail4.SetActive(true);
                break;
            case 5:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 5\n\n来自 : \n\n匿名\n总部";
                XReadEmail5.SetActive(true);
                break;
            case 6:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 6\n\n来自 : \n\n匿名\n总部";
                XReadEmail6.SetActive(true);
                break;
            case 7:
                XReadEmailShortText.GetComponent<Text>().text = "电子邮件 7\n\n来自 : \n\n匿名\n总部";
                XReadEmail7.SetActive(true);
                break;
        }
    }

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}

}

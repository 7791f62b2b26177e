/*
 * Pages through numbered emails from 1 up to the saved total and opens the selected one in a
 * reader window. The counts come from the PlayerPrefs keys "XNewMail" and "XTotalMail".
 * XSelectedEmail is the cursor: it starts at the total and the arrow handlers move it within 1 and
 * the total. XUpdateMailWidget redraws the text and arrows for the cursor, and XReadEmail hands
 * the cursor to XReadEmailControl.
 */
using UnityEngine;

public class XMailWidget : MonoBehaviour 
{
	public GameObject XReadEmailWindow;
	/// <summary>
	/// One-based index of the email shown; the initial 1 is replaced in OnEnable.
	/// </summary>
	public int XSelectedEmail = 1;
	public int XNewMail;
	public int XTotalMail;
	
	public GameObject XMailWidgetShortText;
	public GameObject XMailWidgetLongText;
	public GameObject XMailWidgetLeftButton;
	public GameObject XMailWidgetRightButton;
	public GameObject XMailWidgetBlinker;
	public GameObject XMailWidgetBlinkerText;


	/// <summary>
	/// OnEnable runs before Start and again on every re-enable, so reopening the widget jumps back
	/// to the highest-numbered email.
	/// </summary>
	void OnEnable()
	{
	   XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		XSelectedEmail = XTotalMail;
	}


	/// <summary>
	/// Needs an active object named "XDeskTop" carrying XDesktopScript. Only cursor values 1 to 7
	/// are copied to XEmailToReadID; any other value leaves the reader's previous ID in place
	/// before XUpdateReadEmailWindow runs.
	/// </summary>
	public void XReadEmail()
	{
		this.gameObject.SetActive(false);
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
		XReadEmailWindow.SetActive(true);


		if ( XSelectedEmail == 1)
		{
		XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 1;
		}

		else if ( XSelectedEmail == 2)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 2;
		}

		else if ( XSelectedEmail == 3)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 3;
		}

		else if ( XSelectedEmail == 4)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 4;
		}

		else if ( XSelectedEmail == 5)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 5;
		}

		else if ( XSelectedEmail == 6)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 6;
		}

		else if ( XSelectedEmail == 7)
		{
			XReadEmailWindow.GetComponent<XReadEmailControl>().XEmailToReadID = 7;
		}
		XReadEmailWindow.GetComponent<XReadEmailControl>().XUpdateReadEmailWindow();
	}


	public void XMailWidgetRight()
	{
		// Clamped at the total, for example total 3: 3 becomes 4, then 3. With a total of 0 the
		// cursor becomes 0.
		XSelectedEmail = XSelectedEmail + 1;

		if ( XSelectedEmail >= XTotalMail)
		{
			XSelectedEmail = XTotalMail;
		}
		XUpdateMailWidget();
	}


	public void XMailWidgetLeft()
	{
		// Clamped at 1, for example 1 becomes 0, then 1.
		XSelectedEmail = XSelectedEmail - 1;

		if ( XSelectedEmail <= 1)
		{
			XSelectedEmail = 1;
		}
		XUpdateMailWidget();
	}



	/// <summary>
	/// Rereads both counts, resets both arrows to visible and clickable, then applies the hiding
	/// rules in order, so later rules override earlier ones.
	/// </summary>
	public void XUpdateMailWidget()
	{
		


		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");


		XMailWidgetLeftButton.SetActive(true);
		XMailWidgetRightButton.SetActive(true);
		XMailWidgetLeftButton.GetComponent<UnityEngine.UI.Button>().interactable =true;
		XMailWidgetRightButton.GetComponent<UnityEngine.UI.Button>().interactable =true;


		// The long text is set only for cursor values 1 to 7; any other value keeps whatever text
		// was shown before.
		if ( XSelectedEmail == 1 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 1 -                   \n\n来自:黑客总部\n\nTITLE:欢迎光临!";
			
			
			XMailWidgetLeftButton.SetActive(false);
		}
		else if  ( XSelectedEmail == 2 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 2 -                   \n\n来自:匿名雇主\nTITLE:任务 1";
		}
		else if ( XSelectedEmail == 3 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
		    XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 3 -                   \n\n来自:匿名雇主\nTITLE: 很好 JOB!";
		}


		else if  ( XSelectedEmail == 4 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 4 -                   \n\n来自:匿名雇主\nTITLE:任务 2";
		}
		else if ( XSelectedEmail == 5 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 5 -                   \n\n来自:匿名的雇主\n\nTITLE : 很好 JOB!";
		}


		else if  ( XSelectedEmail == 6 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 6 -                   \n\n来自:匿名的雇主\n\nTITLE : 任务 3";
		}
		else if ( XSelectedEmail == 7 )
		{
			XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
			XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 7 -                   \n\n来自:匿名的雇主\n\nTITLE : 很好 JOB!";
		}

		// When the cursor sits on the last email the right arrow is hidden; with cursor 1 and
		// total 1, both arrows are hidden at this point.
		if ( XSelectedEmail == XTotalMail )
		{
			XMailWidgetRightButton.SetActive(false);
		}


		// With a single email both arrows are shown again but made unclickable, overriding the
		// hides above.
		if ( XTotalMail == 1 )
		{
			XMailWidgetLeftButton.SetActive(true);
			XMailWidgetRightButton.SetActive(true);
			XMailWidgetLeftButton.GetComponent<UnityEngine.UI.Button>().interactable =false;
			XMailWidgetRightButton.GetComponent<UnityEngine.UI.Button>().interactable =false;
		}
	}
	// Use this for initialization
	void Start () 
	{

		// XTotalMail already holds the saved total here because OnEnable ran first, so the cursor
		// starts at the newest email.
		XSelectedEmail = XTotalMail;
		XMailWidgetLeftButton.SetActive(false);





		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");
		
		XMailWidgetShortText.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE\n" +XNewMail + " NEW\nEMAIL\n\nTOTAL "+ XTotalMail;
		// Provisional text; the XUpdateMailWidget call below replaces it for any cursor from 1 to
		// 7.
		XMailWidgetLongText.GetComponent<UnityEngine.UI.Text>().text = "- 1 -             未读\n\n来自:匿名的雇主\n\nTITLE : 任务 1";


		XUpdateMailWidget();


	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}

using UnityEngine;
using UnityEngine.UI;

public class XConfigWidgetControl : MonoBehaviour
{
	public GameObject XMusicAndSoundOnOffButtonText;
	public GameObject XMainPanel;
	public GameObject XChangeWallpapersPanel;
	public string XOptionsMusicOnOff;
	public string XOptionsLanguage;

	public GameObject XThumbnail1;
	public GameObject XThumbnail2;
	public GameObject XThumbnail3;
	public GameObject XThumbnail4;
	public GameObject XWidgetTitleText;
	public int XTempWallpaper;
	public int XSelectedWallpaper;


	/// <summary>
	/// Reverts the selection to XTempWallpaper, saves it, redraws the desktop and returns to the
	/// main settings panel.
	/// </summary>
	public void XRestoreConfigWidgetState()
	{
		XSelectedWallpaper = XTempWallpaper;
		XUpdateWallpapersPanel ();

		XMainPanel.SetActive (true);
		XChangeWallpapersPanel.SetActive (false);
		PlayerPrefs.SetInt ("XSelectedWallpaper", XSelectedWallpaper);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
		XWidgetTitleText.GetComponent<Text>().text = "SETTINGS WIDGET" ;
	}

	/// <summary>
	/// The three style buttons pick wallpapers 1, 3 and 5, so styles 2 and 3 skip the even numbers.
	/// </summary>
	public void XStyle1Button(){
		XSelectedWallpaper = 1;
		XUpdateWallpapersPanel ();
	}
	public void XStyle2Button(){
		XSelectedWallpaper = 3;
		XUpdateWallpapersPanel ();
	}
	public void XStyle3Button(){
		XSelectedWallpaper = 5;
		XUpdateWallpapersPanel ();
	}

	/// <summary>
	/// Shows only the thumbnail for XSelectedWallpaper, then saves the choice and has the desktop
	/// redraw from PlayerPrefs, so the two stay in step.
	/// </summary>
	public void XUpdateWallpapersPanel()
	{
		XThumbnail1.SetActive(false);
		XThumbnail2.SetActive(false);
		XThumbnail3.SetActive(false);
		XThumbnail4.SetActive(false);

		// Value 5, like any value outside 1 to 4, leaves every thumbnail hidden.
		switch (XSelectedWallpaper)  
		{
		case 1: XThumbnail1.SetActive(true);break;
		case 2:XThumbnail2.SetActive(true);break;
		case 3: XThumbnail3.SetActive(true);break;
		case 4: XThumbnail4.SetActive(true);break;
		case 5: break;
		}

		// XShowWallPapers reads PlayerPrefs, so this save must come before the redraw below.
		PlayerPrefs.SetInt ("XSelectedWallpaper", XSelectedWallpaper);
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();

	}

	/// <summary>
	/// Keeps the current selection; only the panels and title change back.
	/// </summary>
	public void XApplyWallpaper()
	{
		XMainPanel.SetActive(true);
		XChangeWallpapersPanel.SetActive(false);
		XWidgetTitleText.GetComponent<Text>().text = "SETTINGS WIDGET" ;

	}

	/// <summary>
	/// Steps stay within 1 to 5; at either end the press does nothing.
	/// </summary>
	public void XNextWallpaper()
	{
		if (XSelectedWallpaper < 5) {
			XSelectedWallpaper++;
			XUpdateWallpapersPanel ();
		}
	}

	public void XLastWallpaper()
	{
		if (XSelectedWallpaper > 1) {
			XSelectedWallpaper--;
			XUpdateWallpapersPanel ();
		}
	}

	public void XChangeWallpapersButton()
	{
		XTempWallpaper = XSelectedWallpaper;
		XMainPanel.SetActive (false);
		XChangeWallpapersPanel.SetActive(true);
		XWidgetTitleText.GetComponent<Text>().text = "CHANGE WALLPAPER" ;


	}
	public void XChangeWallpapersBackButton()
	{
		XRestoreConfigWidgetState ();


	}



	// Use this for initialization
	void Start () 
	{
		// GetInt gives 0 when the key is missing, so 0 means no saved choice and becomes wallpaper
		// 1.
		XSelectedWallpaper = PlayerPrefs.GetInt("XSelectedWallpaper");
		if (XSelectedWallpaper == 0) {
			XSelectedWallpaper = 1;
			PlayerPrefs.SetInt ("XSelectedWallpaper", 1);
		}
		XOptionsMusicOnOff = PlayerPrefs.GetString ("XOptionsMusicOnOff");
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");

	
		// Any stored value other than "ON" or "OFF", including a missing key, leaves the button
		// text as set in the scene.
		switch (XOptionsMusicOnOff) 
		{
		case "ON":XMusicAndSoundOnOffButtonText.GetComponent<Text>().text = "关闭音乐和声音特效" ;break;
		case "OFF":XMusicAndSoundOnOffButtonText.GetComponent<Text>().text = "打开音乐和声音特效" ;break;
		}
		

	}

	/// <summary>
	/// Reads the stored setting again instead of the field, so PlayerPrefs holds the state and a
	/// value other than "ON" or "OFF" makes this press do nothing.
	/// </summary>
	public void XMusicAndSoundOnOff()
	{
		XOptionsMusicOnOff = PlayerPrefs.GetString ("XOptionsMusicOnOff");

		switch (XOptionsMusicOnOff) 
		{
		case "ON":
			XOptionsMusicOnOff = "OFF";
			PlayerPrefs.SetString ("XOptionsMusicOnOff", XOptionsMusicOnOff);
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text = "打开音乐和声音特效" ;
			GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;

			break;

		case "OFF":
			XOptionsMusicOnOff = "ON";
			PlayerPrefs.SetString ("XOptionsMusicOnOff", XOptionsMusicOnOff);
			XMusicAndSoundOnOffButtonText.GetComponent<Text>().text = "关闭音乐和声音特效" ;
			GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = true;

			break;

		}

	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}

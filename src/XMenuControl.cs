/*
 * Drives a one-line carousel menu in which the visible title text is itself the menu state. Each
 * right or left button press reads the title, picks the neighbouring entry for it and writes that
 * back, so the two handlers walk the same rings in opposite directions. The intro scene uses a
 * ring with credits and other scenes a resume ring. Both lead to an options submenu whose B A C K
 * entry opens the audio or graphics ring recorded in XMenuLevel2, with labels chosen from
 * PlayerPrefs values 1 and 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class XMenuControl : MonoBehaviour {

	public GameObject XMenuTitle;		//创建一个对象。	
	public GameObject XMenuAnim;
	public string Xtitle;
	/// <summary>
	/// Remembers which ring the B A C K entry currently belongs to: "options", "audio" or
	/// "graphics"; only the B A C K branches read it.
	/// </summary>
	public string XMenuLevel2;

	/// <summary>
	/// Copies of the PlayerPrefs keys, reread on every press; 1 and 2 pick the two labels, and any
	/// other value, such as 0 for a missing key, leaves the title as it was.
	/// </summary>
	public int XOGraphics;
	public int XOSound;
	public int XOMusic;

	// Use this for initialization
	void Start () {

		// Both objects are looked up by name once, so the handlers need Start to have run and
		// those names to exist in the loaded scene.
		XMenuTitle = GameObject.Find ("XMenuTitle");		//获取文本main实例。
		XMenuAnim = GameObject.Find ("XStartNewGameButton");
		// Starts as "options" so that going left from A U D I O onto B A C K and left again lands
		// on GRAPHICS before any handler has set it.
		XMenuLevel2 = "options";
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void XRightButtonPressed(){

		XOGraphics = PlayerPrefs.GetInt ("XGraphics");
		XOSound = PlayerPrefs.GetInt ("XSound");
		XOMusic = PlayerPrefs.GetInt ("XMusic");

		// Every check below compares this snapshot, not the live text, so a title written by one
		// branch cannot trigger a later branch in the same press; START NEW GAME becomes O P T I O
		// N S and stops there.
		Xtitle = XMenuTitle.GetComponent<Text>().text;		//获取文本内容

		if (Application.loadedLevelName == "XIntroScene") {
			
			if (Xtitle == "START NEW GAME") {XMenuTitle.GetComponent<Text>().text = "O P T I O N S";}
			if (Xtitle == "O P T I O N S") {XMenuTitle.GetComponent<Text>().text = "C R E D I T S";}
			if (Xtitle == "C R E D I T S") {XMenuTitle.GetComponent<Text>().text = " Q U I T ";}
			if (Xtitle == " Q U I T ") {XMenuTitle.GetComponent<Text>().text = "START NEW GAME";}
		}

		if (Xtitle == "A U D I O") {XMenuTitle.GetComponent<Text>().text = "GRAPHICS";}

		// In the options ring, right goes A U D I O, GRAPHICS, B A C K and around again.
		if (Xtitle == "GRAPHICS") {XMenuTitle.GetComponent<Text>().text = "B A C K";XMenuLevel2 = "options"; }

		if (Xtitle == "B A C K") {
			if ( XMenuLevel2 == "options") {XMenuTitle.GetComponent<Text>().text = "A U D I O";}
			if ( XMenuLevel2 == "audio") {if ( XOMusic == 1) {XMenuTitle.GetComponent<Text>().text = "MUSIC : ON";};if ( XOMusic == 2) {XMenuTitle.GetComponent<Text>().text = "MUSIC : OFF";};}
			if ( XMenuLevel2 == "graphics") {if ( XOGraphics == 1) {XMenuTitle.GetComponent<Text>().text = "HIGH QUALITY";};if ( XOGraphics == 2) {XMenuTitle.GetComponent<Text>().text = "LOW QUALITY";};}
		}

		if ((Xtitle == "SOUND FX : ON") | (Xtitle == "SOUND FX : OFF")) {XMenuTitle.GetComponent<Text>().text = "B A C K";XMenuLevel2 = "audio";}

		// Leaving a music or sound label keeps XMenuLevel2 at "audio", so the next B A C K returns
		// into the audio ring.
		if ((Xtitle == "MUSIC : OFF") | (Xtitle == "MUSIC : ON")) {if ( XOSound == 1) {XMenuTitle.GetComponent<Text>().text = "SOUND FX : ON";};if ( XOSound == 2) {XMenuTitle.GetComponent<Text>().text = "SOUND FX : OFF";};XMenuLevel2 = "audio";}

		if ((Xtitle == "HIGH QUALITY") | (Xtitle == "LOW QUALITY")) {XMenuTitle.GetComponent<Text>().text = "B A C K";XMenuLevel2 = "graphics";}

		// Outside the intro scene O P T I O N S leads back to R E S U M E's ring instead of C R E
		// D I T S; the scene test keeps the shared titles of the two rings apart.
		if (Application.loadedLevelName != "XIntroScene") {

			if (Xtitle == "R E S U M E") {XMenuTitle.GetComponent<Text>().text = "O P T I O N S";}
			if (Xtitle == "O P T I O N S") {XMenuTitle.GetComponent<Text>().text = " Q U I T ";}
			if (Xtitle == " Q U I T ") {XMenuTitle.GetComponent<Text>().text = "R E S U M E";}
		}
		if (Application.loadedLevelName == "XIntroScene") {
			
			// The button animation replays on every press in the intro scene, whatever the title.
			XMenuAnim.GetComponent<Animation>().Play();
		}
	}

	/// <summary>
	/// Mirrors XRightButtonPressed with each ring walked in reverse; entering B A C K records the
	/// same XMenuLevel2, so either direction resumes the correct ring.
	/// </summary>
	public void XLeftButtonPressed(){

		XOGraphics = PlayerPrefs.GetInt ("XGraphics");
		XOSound = PlayerPrefs.GetInt ("XSound");
		XOMusic = PlayerPrefs.GetInt ("XMusic");

		Xtitle = XMenuTitle.GetComponent<Text>().text;

		if (Application.loadedLevelName == "XIntroScene") {
			
			if (Xtitle == "START NEW GAME") {XMenuTitle.GetComponent<Text>().text = " Q U I T ";}
			if (Xtitle == "O P T I O N S") {XMenuTitle.GetComponent<Text>().text = "START NEW GAME";}
			if (Xtitle == "C R E D I T S") {XMenuTitle.GetComponent<Text>().text = "O P T I O N S";}
			if (Xtitle == " Q U I T ") {XMenuTitle.GetComponent<Text>().text = "C R E D I T S";}
		}

		if (Application.loadedLevelName != "XIntroScene") {

			if (Xtitle == "R E S U M E") {XMenuTitle.GetComponent<Text>().text = " Q U I T ";}
			if (Xtitle == "O P T I O N S") {XMenuTitle.GetComponent<Text>().text = "R E S U M E";}
			if (Xtitle == " Q U I T ") {XMenuTitle.GetComponent<Text>().text = "O P T I O N S";}
		}

		if (Xtitle == "A U D I O") {XMenuTitle.GetComponent<Text>().text = "B A C K";}

		if (Xtitle == "GRAPHICS") {XMenuTitle.GetComponent<Text>().text = "A U D I O";}

		if (Xtitle == "B A C K") {
			if ( XMenuLevel2 == "options") {XMenuTitle.GetComponent<Text>().text = "GRAPHICS";}
			if ( XMenuLevel2 == "audio") {if ( XOSound == 1) {XMenuTitle.GetComponent<Text>().text = "SOUND FX : ON";};if ( XOSound == 2) {XMenuTitle.GetComponent<Text>().text = "SOUND FX : OFF";};}
			if ( XMenuLevel2 == "graphics") {if ( XOGraphics == 1) {XMenuTitle.GetComponent<Text>().text = "HIGH QUALITY";};if ( XOGraphics == 2) {XMenuTitle.GetComponent<Text>().text = "LOW QUALITY";};}
		}

		if ((Xtitle == "MUSIC : ON") | (Xtitle == "MUSIC : OFF")) {XMenuTitle.GetComponent<Text>().text = "B A C K";XMenuLevel2 = "audio";}

		// Left from a sound label reaches the music label, the reverse of the right-hand order.
		if ((Xtitle == "SOUND FX : ON") | (Xtitle == "SOUND FX : OFF")) {if ( XOMusic == 1) {XMenuTitle.GetComponent<Text>().text = "MUSIC : ON";};if ( XOMusic == 2) {XMenuTitle.GetComponent<Text>().text = "MUSIC : OFF";};XMenuLevel2 = "audio";}

		if ((Xtitle == "HIGH QUALITY") | (Xtitle == "LOW QUALITY")) {XMenuTitle.GetComponent<Text>().text = "B A C K";XMenuLevel2 = "graphics";}

		if (Application.loadedLevelName == "XIntroScene") {
			
			XMenuAnim.GetComponent<Animation>().Play();
		}

	}
}

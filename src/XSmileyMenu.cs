/*
 * Runs the level-select menu. Start reads the saved unlocked-level count from PlayerPrefs and
 * unlocks the level buttons for levels up to that count. The public parameterless methods serve as
 * UI button handlers: they switch between the main menu items and the level chooser, or they load
 * a scene. Each level handler writes its level number to PlayerPrefs under "XPlayingLevel" before
 * loading that level's scene. Level 1 is never locked or unlocked here.
 */
using UnityEngine;
using UnityEngine.UI;

public class XSmileyMenu : MonoBehaviour {

    public GameObject XLevelChooser;
    public GameObject XAnon;
    public GameObject XMainMenuItems;
    /// <summary>
    /// Holds the saved unlocked-level count. A value of N unlocks levels 2 through N, and the
    /// nesting in Start stops at 8.
    /// </summary>
    public int XMaxUnlockedLevels;
    /// <summary>
    /// These are the lock icons and label objects for levels 2 to 8. When a level is unlocked, its
    /// lock is hidden and its label gets the level's digit.
    /// </summary>
    public GameObject XLock2;
    public GameObject XLevel2Text;
    public GameObject XLock3;
    public GameObject XLevel3Text;
    public GameObject XLock4;
    public GameObject XLevel4Text;
    public GameObject XLock5;
    public GameObject XLevel5Text;
    public GameObject XLock6;
    public GameObject XLevel6Text;
    public GameObject XLock7;
    public GameObject XLevel7Text;
    public GameObject XLock8;
    public GameObject XLevel8Text;
    /// <summary>
    /// Start only ever sets a button's interactable to true, never to false, so locked buttons keep
    /// whatever state the scene gives them.
    /// </summary>
    public GameObject XLevel2Button;
    public GameObject XLevel3Button;
    public GameObject XLevel4Button;
    public GameObject XLevel5Button;
    public GameObject XLevel6Button;
    public GameObject XLevel7Button;
    public GameObject XLevel8Button;
	// Use this for initialization
	void Start () {
        XMaxUnlockedLevels = 1;
        // The key is read without a default, so GetInt returns 0 if it was never saved, and that
        // replaces the 1 assigned above. Both 0 and 1 leave levels 2 to 8 locked.
        XMaxUnlockedLevels = PlayerPrefs.GetInt("XMaxUnlockedLevel");

        // Each nested test unlocks one more level. With a saved value of 4, the blocks for levels
        // 2, 3 and 4 run, the level 5 test fails, and levels 5 to 8 stay locked. A value above 8
        // acts like 8.
        if(XMaxUnlockedLevels > 1)
        {
            // Only the button reference is null-checked. The test for the next level still runs
            // when the button is missing, because the nesting depends only on the count.
            if (XLevel2Button)
            {
                XLevel2Button.GetComponent<Button>().interactable = true;
                XLock2.SetActive(false);
                XLevel2Text.GetComponent<Text>().text = "2";
            }
            if(XMaxUnlockedLevels > 2)
            {
                if (XLevel3Button)
                {
                    XLock3.SetActive(false);
                    XLevel3Button.GetComponent<Button>().interactable = true;
                    XLevel3Text.GetComponent<Text>().text = "3";
                }
                if(XMaxUnlockedLevels > 3)
                {
                    if (XLevel4Button)
                    {
                        XLock4.SetActive(false);
                        XLevel4Button.GetComponent<Button>().interactable = true;
                        XLevel4Text.GetComponent<Text>().text = "4";
                    }
                    if(XMaxUnlockedLevels > 4)
                    {
                        if (XLevel5Button)
                        {
                            XLock5.SetActive(false);
                            XLevel5Button.GetComponent<Button>().interactable = true;
                            XLevel5Text.GetComponent<Text>().text = "5";
                        }
                        if(XMaxUnlockedLevels > 5)
                        {
                            if (XLevel6Button)
                            {
                                XLock6.SetActive(false);
                                XLevel6Button.GetComponent<Button>().interactable = true;
                                XLevel6Text.GetComponent<Text>().text = "6";
                            }
                            if(XMaxUnlockedLevels > 6)
                            {
                                if (XLevel7Button)
                                {
                                    XLock7.SetActive(false);
                                    XLevel7Button.GetComponent<Button>().interactable = true;
                                    XLevel7Text.GetComponent<Text>().text = "7";
                                }
                                if(XMaxUnlockedLevels > 7)
                                {
                                    if (XLevel8Button)
                                    {
                                        XLock8.SetActive(false);
                                        XLevel8Button.GetComponent<Button>().interactable = true;
                                        XLevel8Text.GetComponent<Text>().text = "8";
                                    }


                                }


                            }

                        }

                    }

                }

            }

        }

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //-----------------------------------------
    public void XPlayButton()
    {
        XMainMenuItems.SetActive(false);
        XLevelChooser.SetActive(true);
        // XAnon is hidden here, but XBackButton does not reactivate it, so it stays hidden after
        // going back.
        XAnon.SetActive(false);
    }
    //-------------------------------------
    public void XBackButton()
    {
        XMainMenuItems.SetActive(true);
        XLevelChooser.SetActive(false);
    }
    //--------------------------------------
    public void XLevel1()
    {
        // The level number is stored before the scene loads, so it is already in PlayerPrefs when
        // the new scene starts. The scene name must match a scene in the build settings.
        PlayerPrefs.SetInt("XPlayingLevel", 1);
        Application.LoadLevel("Level 1");
    }
    //-------------------------------------
    public void XLevel2()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 2);
        Application.LoadLevel("Level 2");
    }
    //---------------------------------------
    public void XLevel3()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 3);
        Application.LoadLevel("Level 3");
    }
    //----------------------------------------
    public void XLevel4()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 4);
        Application.LoadLevel("Level 4");
    }
    //----------------------------------------
    public void XLevel5()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 5);
        Application.LoadLevel("Level 5");
    }
    //-------------------------------------------
    public void XLevel6()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 6);
        Application.LoadLevel("Level 6");
    }
    //--------------------------------------
    public void XLevel7()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 7);
        Application.LoadLevel("Level 7");
    }
    //--------------------------------------
    public void XLevel8()
    {
        PlayerPrefs.SetInt("XPlayingLevel", 8);
        Application.LoadLevel("Level 8");
    }
    //-------------------------------------
    public void XGotoMainMenu()
    {
        // Loading the scene leaves "XPlayingLevel" untouched, so the last chosen level stays
        // stored.
        Application.LoadLevel("XMAINSCENE");
    }
    //---------------------------------------
    public void XQuitGame()
    {
        // The application keeps running and switches to the "XHackOS" scene.
        Application.LoadLevel("XHackOS");
    }
}

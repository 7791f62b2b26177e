/*
 * Picks the game's language from PlayerPrefs and the device language, shows a language panel
 * labelled in that language, and loads the "Hackintosh" scene when the player continues. Start
 * reads two PlayerPrefs keys: when "XFirstRun" is empty it derives and saves a language if none is
 * stored, then fills the panel; otherwise a stored language skips the panel through XOKContinue.
 * The language buttons only write PlayerPrefs and call XUpdateLanguagePanel, which rereads that
 * key, so PlayerPrefs rather than the field holds the choice between calls. XOKContinue writes the
 * field back, swaps panels, requests the scene and writes "XFirstRun" so later starts bypass the
 * panel.
 */
using UnityEngine;


using UnityEngine.UI;

public class XIntroMechanism : MonoBehaviour

{
	/// <summary>
	/// Language name shared by Start, XUpdateLanguagePanel and XOKContinue; an empty string means
	/// no language has been saved yet. Start overwrites any Inspector value from PlayerPrefs.
	/// </summary>
	public string XOptionsLanguage;
	/// <summary>
	/// Both panels are toggled only by XOKContinue and must be assigned in the Inspector.
	/// </summary>
	public GameObject XLanguagePanel;
	public GameObject XLoadingPanel;

	void Start()
	{
		// GetString returns an empty string for a key that was never set, which is what makes a
		// fresh install count as a first run.
		XFirstRun = PlayerPrefs.GetString("XFirstRun");
		
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

		if ( XFirstRun == "" )
		{
			Debug.Log (Application.systemLanguage);

			// The device language is consulted only when nothing is saved, so a language stored
			// earlier by a button press survives a run where "XFirstRun" was never written.
			if ( XOptionsLanguage == "" )
			{
				// The three Chinese enum values collapse to one name, and any language not listed
				// here falls through to English.
				if  ( Application.systemLanguage == SystemLanguage.Spanish )
				{
					XOptionsLanguage = "Spanish";

				}
				else if  ( Application.systemLanguage == SystemLanguage.English )
				{
					XOptionsLanguage = "English";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Catalan )
				{
					XOptionsLanguage = "Catalan";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Romanian )
				{
					XOptionsLanguage = "Romanian";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional)
				{
					XOptionsLanguage = "Chinese";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Danish )
				{
					XOptionsLanguage = "Danish";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Dutch )
				{
					XOptionsLanguage = "Dutch";
				}
				else if  ( Application.systemLanguage == SystemLanguage.French )
				{
					XOptionsLanguage = "French";
				}
				else if  ( Application.systemLanguage == SystemLanguage.German )
				{
					XOptionsLanguage = "German";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Italian )
				{
					XOptionsLanguage = "Italian";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Portuguese )
				{
					XOptionsLanguage = "Portuguese";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Russian )
				{
					XOptionsLanguage = "Russian";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Arabic )
				{
					XOptionsLanguage = "Arabic";
				}
				else if  ( Application.systemLanguage == SystemLanguage.Bulgarian )
				{
					XOptionsLanguage = "Bulgarian";
				}
				else
				{
				    XOptionsLanguage = "English";
				}


				Debug.Log ("XOptionsLanguage was : " + XOptionsLanguage );

				// These languages are recognised above but XUpdateLanguagePanel has no branch for
				// them, so they become English; only English, Spanish, Chinese, Russian, German
				// and Romanian are ever saved. Example: a French device maps to "French" in the
				// chain, then is replaced by "English" here.
				if ( XOptionsLanguage == "Catalan" ||
				XOptionsLanguage == "Danish" ||
				XOptionsLanguage == "Dutch" ||
				XOptionsLanguage == "French" ||
				XOptionsLanguage == "Italian" ||
				XOptionsLanguage == "Portuguese" ||
				XOptionsLanguage == "Arabic" ||
				XOptionsLanguage == "Bulgarian" )
				{
					Debug.Log ("XOptionsLanguage forced to English, was : " + XOptionsLanguage );
					XOptionsLanguage = "English";

				}

			}

			// Must be saved before XUpdateLanguagePanel runs, because that method reads
			// PlayerPrefs, not the field.
			PlayerPrefs.SetString("XOptionsLanguage",XOptionsLanguage);



			XUpdateLanguagePanel();



			Debug.Log("first run detected,settings saved");


		}else
		{
			Debug.Log (XOptionsLanguage);
			Debug.Log("settins loaded, not first run");
			// A returning player with an empty saved language skips this and falls through to the
			// panel refresh below, so they must choose again.
			if ( XOptionsLanguage != "" )
			{
				// Returning here keeps the panel refresh below from running after the scene load
				// has been requested.
				XOKContinue();
				return;


			}
		}

				// Runs on first run, so the panel is filled twice, and for a player with no saved
				// language; harmless since both calls read the same saved value.
				XUpdateLanguagePanel();

	} 


	/// <summary>
	/// Raw value of the "XFirstRun" key; it is only compared with an empty string, so any non-empty
	/// value means not a first run. XOKContinue writes "second".
	/// </summary>
	public string XFirstRun;





	/// <summary>
	/// Continue button handler. The field it saves is the one XUpdateLanguagePanel last copied from
	/// PlayerPrefs, so the stored choice is kept. The first-run marker is written only here, so a
	/// player who quits before pressing continue sees the panel again next time.
	/// </summary>
	public void XOKContinue()
	{

		PlayerPrefs.SetString("XOptionsLanguage",XOptionsLanguage);

		XLanguagePanel.SetActive(false);
	    XLoadingPanel.SetActive(true);

		Application.LoadLevel("Hackintosh");

		PlayerPrefs.SetString("XFirstRun","second");
	}


	/// <summary>
	/// Each language button writes a fixed name and redraws the panel; nothing is committed until
	/// XOKContinue.
	/// </summary>
	public void XEnglishButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","English");
		XUpdateLanguagePanel();
	}


	public void XSpanishButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","Spanish");
		XUpdateLanguagePanel();
	}


	public void XChineseButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","Chinese");
		XUpdateLanguagePanel();
	}


	public void XRussianButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","Russian");
		XUpdateLanguagePanel();
	}


	public void XGermanButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","German");
		XUpdateLanguagePanel();
	}


	public void XRomanianButton()
	{
		PlayerPrefs.SetString("XOptionsLanguage","Romanian");
		XUpdateLanguagePanel();
	}








	/// <summary>
	/// Copies the saved language into the field and relabels nine Text objects found by name, and
	/// every branch writes the same nine. GameObject.Find only finds active objects, so the panel
	/// and its labels must be active when this is called, or Find returns null and GetComponent
	/// throws.
	/// </summary>
	public void XUpdateLanguagePanel()
	{
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

		if (  XOptionsLanguage == "English" )
		{

			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH\n\n-DEFAULT-";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find ("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
		}

		else if (  XOptionsLanguage == "Spanish" )
		{
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "ESPAÑOL\n-\nTRADUCCION EN CURSO!";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "EMPEZAR";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "INGLÉS";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "ESPAÑOL";

		    GameObject.Find ("XChineseText").GetComponent<Text>().text = "CHINO";
		    GameObject.Find ("XRussianText").GetComponent<Text>().text = "RUSO";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "ALEMÁN";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "RUMANO";

			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "IDIOMA DEL JUEGO";
		}


		else if (  XOptionsLanguage == "Chinese" )
		{
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "中文\n-\n示例翻译组";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "开始";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "英语";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "西班牙";

			GameObject.Find ("XChineseText").GetComponent<Text>().text = "中文";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "俄语";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "德语";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "罗马尼亚语";

			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "游戏的语言";
		}


		else if (  XOptionsLanguage == "Russian" )
		{
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "РУССКИЙ\n-\nнеполный";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "НАЧАЛО";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "АНГЛИЙСКИЙ";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "ИСПАНСКИЙ";
			
			GameObject.Find ("XChineseText").GetComponent<Text>().text = "КИТАЙСКИЙ";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "РУССКИЙ";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "НЕМЕЦКИЙ";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "РУМЫНСКИЙ";

			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "ЯЗЫК ИГРЫ";
		}

		else if (  XOptionsLanguage == "German" )
		{
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "DEUTSCHE\n-\nunvollständig";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "ANFANG";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "ENGLISCH";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "SPANISCH";
			
			GameObject.Find ("XChineseText").GetComponent<Text>().text = "CHINESISCH";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "RUSSISCH";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "DEUTSCHE";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "RUMÄNISCH";

			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "SPRACHE";

		}

		else if (  XOptionsLanguage == "Romanian" )
		{
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "ROMÂNA\n-\nTRADUCERE ÎN CURS!";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "S T A R T";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "ENGLEZA";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "SPANIOLA";
			
			GameObject.Find ("XChineseText").GetComponent<Text>().text = "CHINEZA";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "RUSA";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "GERMANA";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "ROMÂNA";

			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "LIMBA JOCULUI";

		}

		else
		{
			// Any value without its own branch, including an empty string, gets English labels
			// here.
			GameObject.Find ("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH\n\n-DEFAULT";
			GameObject.Find ("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
			GameObject.Find ("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find ("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find ("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find ("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find ("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find ("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find ("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
		}

	}
	// Update is called once per frame
	void Update () 
	{
	
	}
}

/*
 * Runs a simulated Wi-Fi cracking minigame inside the game's desktop UI. XUpdateWifiNetworks
 * copies up to 13 network names and security levels from the Wi-Fi widget, and the selector
 * methods page through those networks and through a fixed list of five antennas. Choosing a
 * low-security network moves XCrackingState from 0 to 1. The monitor and inject buttons then
 * advance it to 2 and 3 while Update fills a progress bar, and a full bar sets state 4, where the
 * crack button starts state 5. When the key bar fills, Update calls XUnlockMission1 and stores a
 * per-location PlayerPrefs flag that later marks that network as already cracked.
 */
using UnityEngine;

using UnityEngine.UI;

public class XWfiCrackerScript : MonoBehaviour {
	
	/// <summary>
	/// Read from PlayerPrefs at the start of XUnlockMission1; only XMission1Accepted gates a reward
	/// in the shown code.
	/// </summary>
	public int XMission1Accepted;
	public int XMission2Accepted;
	public int XMission3Accepted;

	public GameObject XAllreadyHaveKeyPanel;		//for when hacking an already cracked network
	/// <summary>
	/// The key string is built as location + "XHasWifiKey" + slot number, so with a location string
	/// L, slot 3 gives "LXHasWifiKey3". A stored 1 means cracked; a missing key reads back as 0.
	/// </summary>
	string XTempHasKey; int XHasThisKey;			//for when hacking an already cracked network
	public string XCurrentLocation;					//for when hacking an already cracked network
	
	/// <summary>
	/// Shown by XSelectThisNetwork when the chosen slot's security level is 0, and hidden again by
	/// XNoNeedToCrackOk.
	/// </summary>
	public GameObject XNoNeedToCrackMessage;
	public GameObject XWifiWidget;

	public float XPlayerCash; //public in case we need to reset it from inspector

	/// <summary>
	/// Grows only in crack states 2 and 3 and is checked every frame in Update; once it passes 1
	/// the run moves to state 4 and the value is reset to 0.
	/// </summary>
	public float XCrackingProgress;
	/// <summary>
	/// Separate progress value used only in state 5 for the key-cracking bar; it is reset when the
	/// data phase ends and again when the key is found.
	/// </summary>
	public float XCrackingKeyProgress;
	public GameObject XStatusText;
	public GameObject XCrackBar;
	
	public GameObject XStep1Text;
	public GameObject XCrackingBar;
	public GameObject XMonitorButton;
	public GameObject XInjectButton;
	public GameObject XCrackButton;
	public GameObject XSelectedAntennaText;
	public GameObject XSelectedWifiText;

	/// <summary>
	/// Shown for security levels 2 and 3, which the minigame refuses to target; closed by
	/// XCannotTargetOk.
	/// </summary>
	public GameObject XCannotTarget;



	public GameObject XCrackerMainPanel;
	public GameObject XCrackerSelectNetworkPanel;
	
	/// <summary>
	/// Slot names are overwritten from the widget's slot texts in XUpdateWifiNetworks. A "-" marks
	/// an empty slot, and the first "-" decides how many networks the selector can reach.
	/// </summary>
	string XWifi1="-";
	string XWifi2="-";
	string XWifi3="-";
	string XWifi4="-";
	string XWifi5="-";
	
	string XWifi6=string.Empty;
	string XWifi7=string.Empty;
	string XWifi8=string.Empty;
	string XWifi9="-";
	string XWifi10="-";
	string XWifi11="-";
	string XWifi12="-";
	string XWifi13="-";
	
	/// <summary>
	/// Upper bound used by UpdateASelectorStats to clamp XSelectedAntenna to 1..5; it must match
	/// the number of antenna cases in that switch.
	/// </summary>
	int XNumberOfAvailableAntennas=5;
	string XA1="库存天线";
	string XA2="前天线";
	string XA3="米开朗基罗的耳朵";
	string XA4="双移动无线网络套件";
	string XA5="天网无线塔";
	
	
	/// <summary>
	/// Signal-strength labels are fixed per slot number and are never read from the widget, so slot
	/// 1 always shows the first label whatever network occupies it.
	/// </summary>
	string XWifi1Strength="非常好";
	string XWifi2Strength="非常好";
	string XWifi3Strength="很好";
	string XWifi4Strength="很好";
	
	string XWifi5Strength="中等的";
	string XWifi6Strength="中等的";
	string XWifi7Strength="中等的";
	string XWifi8Strength="中等的";
	string XWifi9Strength="中等的";
	
	string XWifi10Strength="极差的";
	string XWifi11Strength="极差的";
	string XWifi12Strength="极差的";
	string XWifi13Strength="极差的";
	
	string XA1Strength="距离: 平均\n 100米";
	string XA2Strength="距离: 良好\n 256 米";
	string XA3Strength="距离:非常好 \n 500 米";
	string XA4Strength="距离: 非常好\n 1 千米";
	string XA5Strength="距离: 极好\n 2 千米 !!!";
	
	/// <summary>
	/// Default security labels; XUpdateWifiNetworks replaces each one for levels 0 to 3, and any
	/// other level keeps the previous text.
	/// </summary>
	string XWifi1Sec="低(XEP)";
	string XWifi2Sec="中等(XPA)";
	string XWifi3Sec="中等(XPA)";
	string XWifi4Sec="高(XPA 等级 2)";
	string XWifi5Sec="没有!";
	string XWifi6Sec="中等(XPA)";
	string XWifi7Sec="中等(XPA)";
	string XWifi8Sec="中等(XPA)";
	string XWifi9Sec="中等(XPA)";
	string XWifi10Sec="中等(XPA)";
	string XWifi11Sec="中等(XPA)";
	string XWifi12Sec="中等(XPA)";
	string XWifi13Sec="中等(XPA)";
	
	string XA1Sec="速度: 56 mb / s";
	string XA2Sec="速度: 112 mb / s";
	string XA3Sec="速度: 256 mb / s";
	string XA4Sec="速度: 300 mb / s";
	string XA5Sec="速度: 1 tb / s !!!";

	/// <summary>
	/// Number of reachable networks, set by XUpdateWifiNetworks to (index of the first "-" slot)
	/// minus 1, or 13 when no slot is "-". It is the upper clamp of the network selector.
	/// </summary>
	int XNumberOfAvailableWifis;
	/// <summary>
	/// Security levels copied from the widget. 0 needs no crack, 1 can be cracked, and 2 and 3 are
	/// refused by XSelectThisNetwork.
	/// </summary>
	int XWifi1SecInt;
	int XWifi2SecInt;
	int XWifi3SecInt;
	int XWifi4SecInt;
	int XWifi5SecInt;
	int XWifi6SecInt;
	int XWifi7SecInt;
	int XWifi8SecInt;
	int XWifi9SecInt;
	int XWifi10SecInt;
	int XWifi11SecInt;
	int XWifi12SecInt;
	int XWifi13SecInt;

	/// <summary>
	/// Current position of the network selector, 1-based and clamped by UpdateWifiSelectorStats. It
	/// also indexes the already-cracked key checked in XSelectThisNetwork.
	/// </summary>
	public int XSelectedWifi=1;
	/// <summary>
	/// The slot chosen in XSelectThisNetwork; the cracked key is saved under it, whatever slot the
	/// selector shows by then.
	/// </summary>
	int XTargetedWifi=1;
	/// <summary>
	/// Current antenna selector position, clamped to 1..XNumberOfAvailableAntennas. It only chooses
	/// which antenna texts are displayed.
	/// </summary>
	public int XSelectedAntenna=1;
	public GameObject WifiStrengthText;
	public GameObject SelectedWifiText;
	public GameObject WifiSecurityLevelText;
	
	public GameObject XWifiSelectorL;
	public GameObject XWifiSelectorR;
	
	public GameObject AStrengthText;
	public GameObject SelectedAText;
	public GameObject ASecurityLevelText;
	
	public GameObject XASelectorL;
	public GameObject XASelectorR;

	//from here is for unlocking missions and adding the email / changing widget blinker notification
	public int XMission1Completed;
	public int XMission2Completed;
	public int XMission3Completed;
	public int XNewMail;
	public int XTotalMail;

	/// <summary>
	/// Crack stage: 0 no target, 1 target chosen, 2 monitoring, 3 injecting, 4 enough data, 5
	/// cracking key. The buttons move it forward only in that order, and Update returns it to 0
	/// after a successful crack.
	/// </summary>
	public int XCrackingState;





	/// <summary>
	/// Closes the notice shown when the selected network's key is already stored for this location.
	/// </summary>
	public void XAllreadyHaveKeyOk()
	{
		//=============== for when hacking an already cracked network
		XAllreadyHaveKeyPanel.SetActive(false);
		//====================
	}








	/// <summary>
	/// Re-reads all 13 slots each time it runs, so the cracker always reflects the widget's current
	/// list; XSelectNetWork and Start both call it before the selector is clamped.
	/// </summary>
	public void XUpdateWifiNetworks()
	{
		// The widget is made active with alpha 0 so it stays invisible while its slot texts and
		// levels are read; the last two lines hide it again and restore alpha 1 for its next
		// normal opening.
		XWifiWidget.GetComponent<CanvasGroup>().alpha=0;
		XWifiWidget.SetActive(true);
		
		XWifi1=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot1.GetComponent<Text>().text;
		XWifi2=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot2.GetComponent<Text>().text;
		XWifi3=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot3.GetComponent<Text>().text;
		XWifi4=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot4.GetComponent<Text>().text;
		XWifi5=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot5.GetComponent<Text>().text;
		XWifi6=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot6.GetComponent<Text>().text;
		XWifi7=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot7.GetComponent<Text>().text;
		XWifi8=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot8.GetComponent<Text>().text;
		XWifi9=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot9.GetComponent<Text>().text;
		XWifi10=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot10.GetComponent<Text>().text;
		XWifi11=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot11.GetComponent<Text>().text;
		XWifi12=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot12.GetComponent<Text>().text;
		XWifi13=XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot13.GetComponent<Text>().text;
		
		XWifi1SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi1SecLvl;
		XWifi2SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi2SecLvl;
		XWifi3SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi3SecLvl;
		XWifi4SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi4SecLvl;
		XWifi5SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi5SecLvl;
		XWifi6SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi6SecLvl;
		XWifi7SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi7SecLvl;
		XWifi8SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi8SecLvl;
		XWifi9SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi9SecLvl;
		XWifi10SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi10SecLvl;
		XWifi11SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi11SecLvl;
		XWifi12SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi12SecLvl;
		XWifi13SecInt=XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi13SecLvl;
		
		// Each of these 13 switches turns a numeric level into the label text that
		// UpdateWifiSelectorStats later matches exactly to pick a colour, so label text must be
		// changed in both places together.
		switch (XWifi1SecInt)
		{
		case 0:	{XWifi1Sec="NONE";break;}
		case 1:	{XWifi1Sec="WEP (LOW)";break;}
		case 2:	{XWifi1Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi1Sec="? (EXTREME)";break;}
		}
		switch (XWifi2SecInt)
		{
		case 0:	{XWifi2Sec="NONE";break;}
		case 1:	{XWifi2Sec="WEP (LOW)";break;}
		case 2:	{XWifi2Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi2Sec="? (EXTREME)";break;}
		}
		switch (XWifi3SecInt)
		{
		case 0:	{XWifi3Sec="NONE";break;}
		case 1:	{XWifi3Sec="WEP (LOW)";break;}
		case 2:	{XWifi3Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi3Sec="? (EXTREME)";break;}
		}
		switch (XWifi4SecInt)
		{
		case 0:	{XWifi4Sec="NONE";break;}
		case 1:	{XWifi4Sec="WEP (LOW)";break;}
		case 2:	{XWifi4Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi4Sec="? (EXTREME)";break;}
		}
		switch (XWifi5SecInt)
		{
		case 0:	{XWifi5Sec="NONE";break;}
		case 1:	{XWifi5Sec="WEP (LOW)";break;}
		case 2:	{XWifi5Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi5Sec="? (EXTREME)";break;}
		}
		switch (XWifi6SecInt)
		{
		case 0:	{XWifi6Sec="NONE";break;}
		case 1:	{XWifi6Sec="WEP (LOW)";break;}
		case 2:	{XWifi6Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi6Sec="? (EXTREME)";break;}
		}
		switch (XWifi7SecInt)
		{
		case 0:	{XWifi7Sec="NONE";break;}
		case 1:	{XWifi7Sec="WEP (LOW)";break;}
		case 2:	{XWifi7Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi7Sec="? (EXTREME)";break;}
		}
		switch (XWifi8SecInt)
		{
		case 0:	{XWifi8Sec="NONE";break;}
		case 1:	{XWifi8Sec="WEP (LOW)";break;}
		case 2:	{XWifi8Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi8Sec="? (EXTREME)";break;}
		}
		switch (XWifi9SecInt)
		{
		case 0:	{XWifi9Sec="NONE";break;}
		case 1:	{XWifi9Sec="WEP (LOW)";break;}
		case 2:	{XWifi9Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi9Sec="? (EXTREME)";break;}
		}
		switch (XWifi10SecInt)
		{
		case 0:	{XWifi10Sec="NONE";break;}
		case 1:	{XWifi10Sec="WEP (LOW)";break;}
		case 2:	{XWifi10Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi10Sec="? (EXTREME)";break;}
		}
		switch (XWifi11SecInt)
		{
		case 0:	{XWifi11Sec="NONE";break;}
		case 1:	{XWifi11Sec="WEP (LOW)";break;}
		case 2:	{XWifi11Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi11Sec="? (EXTREME)";break;}
		}
		switch (XWifi12SecInt)
		{
		case 0:	{XWifi12Sec="NONE";break;}
		case 1:	{XWifi12Sec="WEP (LOW)";break;}
		case 2:	{XWifi12Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi12Sec="? (EXTREME)";break;}
		}
		switch (XWifi13SecInt)
		{
		case 0:	{XWifi13Sec="NONE";break;}
		case 1:	{XWifi13Sec="WEP (LOW)";break;}
		case 2:	{XWifi13Sec="WPA2 (HIGH)";break;}
		case 3:	{XWifi13Sec="? (EXTREME)";break;}
		}
		
		// The checks run from slot 13 down to slot 1 and the last match wins, so the count ends at
		// the lowest "-". For example, with slot 2 "-" and slot 5 filled, the count is 1 and slots
		// 2 to 13 are unreachable.
		XNumberOfAvailableWifis=13;
		if(XWifi13=="-"){XNumberOfAvailableWifis=12;}
		if(XWifi12=="-"){XNumberOfAvailableWifis=11;}
		if(XWifi11=="-"){XNumberOfAvailableWifis=10;}
		if(XWifi10=="-"){XNumberOfAvailableWifis=9;}
		if(XWifi9=="-"){XNumberOfAvailableWifis=8;}
		if(XWifi8=="-"){XNumberOfAvailableWifis=7;}
		if(XWifi7=="-"){XNumberOfAvailableWifis=6;}
		if(XWifi6=="-"){XNumberOfAvailableWifis=5;}
		if(XWifi5=="-"){XNumberOfAvailableWifis=4;}
		if(XWifi4=="-"){XNumberOfAvailableWifis=3;}
		if(XWifi3=="-"){XNumberOfAvailableWifis=2;}
		if(XWifi2=="-"){XNumberOfAvailableWifis=1;}
		if(XWifi1=="-"){XNumberOfAvailableWifis=0;}
		
		// Restores the widget's hidden state and visibility after the read.
		XWifiWidget.SetActive(false);
		XWifiWidget.GetComponent<CanvasGroup>().alpha=1;
	}
	
	

	/// <summary>
	/// Widens the cracker window and shifts it left-to-centre; XRetractWifiCracker undoes this with
	/// the narrower scale and left offset.
	/// </summary>
	public void XExpandWifiCracker()
	{
		transform.localPosition=new Vector3(-1, 25, 0);
		transform.localScale=new Vector3(1.11f, 0.9872339f, 1);
	}



	/// <summary>
	/// Moves the window aside and narrows it; XUnlockMission1 calls this when it slides the widgets
	/// panel out, so the two do not overlap.
	/// </summary>
	public void XRetractWifiCracker()
	{
		transform.localPosition=new Vector3(-76.41f, 25, 0);
		transform.localScale=new Vector3(0.99f, 0.9872339f, 1);
	}
	
	/// <summary>
	/// Syncs the bar, step text and status text to XCrackingState. Only states 0, 1 and 2 change
	/// anything here; states 3 to 5 are drawn by the button handlers and Update.
	/// </summary>
	public void XUpdateWifiCracker()
	{
		switch(XCrackingState)
		{
			
			
		// State 0 clears both the visible bar and XCrackingProgress, so returning to no target
		// discards any partial data.
		case(0):
		{
			XCrackBar.SetActive(false);
			XStep1Text.SetActive(true);
			XStep1Text.GetComponent<Text>().text="第一步不完整\n- 请选择目标网络 -";
			XCrackingBar.GetComponent<UIBarScript>().NewValue=0;
			XCrackingProgress=0;
			XStatusText.GetComponent<Text>().text="数据\n收集";
			break;
		}
			
		// Entering state 1 also zeroes progress, so each newly chosen target starts monitoring
		// from an empty bar.
		case(1):
		{
			XCrackBar.SetActive(false);
			XStep1Text.SetActive(true);
			XStep1Text.GetComponent<Text>().text="准备启动监视器模式!";
			XCrackingBar.GetComponent<UIBarScript>().NewValue=0;
			XCrackingProgress=0;
			break;
		}
			
		// State 2 swaps the step message for the progress bar that Update fills.
		case(2):
		{
			XCrackBar.SetActive(true);
			XStep1Text.SetActive(false);
			break;
		}
			
		}
	}

	
	public void XCannotTargetOk()
	{
		XCannotTarget.SetActive(false);
	}

	public void XNoNeedToCrackOk()
	{
		XNoNeedToCrackMessage.SetActive(false);
	}

	/// <summary>
	/// The already-cracked check runs first and bypasses the whole switch, so a network with a
	/// stored key for this location never restarts the crack flow.
	/// </summary>
	public void XSelectThisNetwork()
	{

		//=============== for when hacking an already cracked network
		XCurrentLocation=PlayerPrefs.GetString("XCurrentLocation");
		// The lookup uses the selector's current slot, while the successful crack later stores
		// under XTargetedWifi; these agree as long as the slot is chosen here.
		XTempHasKey=XCurrentLocation+"XHasWifiKey"+XSelectedWifi.ToString();
		XHasThisKey=PlayerPrefs.GetInt(XTempHasKey);
		Debug.Log("X selectthisnetwork() debug : key for "+XTempHasKey+" indicates "+XHasThisKey.ToString());
		// The else applies to the whole switch below, so only networks without a stored key reach
		// the security checks.
		if(XHasThisKey==1){XAllreadyHaveKeyPanel.SetActive(true);}
		else
			//====================
		switch (XSelectedWifi)
		{
				
				
			
		// Each case repeats the same rule for its own slot: level 0 shows the no-crack notice,
		// level 1 opens the main panel in state 1 with monitor enabled, and levels 2 or 3 show the
		// cannot-target notice.
		case 1:
		
		{
			if(XWifi1SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi1SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi1;
				XCrackingState=1;
				// Locks the slot for this run so that moving the selector during the crack does
				// not change which key gets saved.
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi1SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi1SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 2:
		{
			if(XWifi2SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi2SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi2;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi2SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi2SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 3:
		{
			if(XWifi3SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi3SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi3;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi3SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi3SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 4:
		{
			if(XWifi4SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi4SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi4;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi4SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi4SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 5:
		{
			if(XWifi5SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi5SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi5;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi5SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi5SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 6:
		{
			if(XWifi6SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi6SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi6;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi6SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi6SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 7:
		{
			if(XWifi7SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi7SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi7;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi7SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi7SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 8:
		{
			if(XWifi8SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi8SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi8;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi8SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi8SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 9:
		{
			if(XWifi9SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi9SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi9;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi9SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi9SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 10:
		{
			if(XWifi10SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi10SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi10;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi10SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi10SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 11:
		{
			if(XWifi11SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi11SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi11;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi11SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi11SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 12:
		{
			if(XWifi12SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi12SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi12;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi12SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi12SecInt==3){XCannotTarget.SetActive(true);return;}
			break;
		}
		case 13:
		{
			if(XWifi13SecInt==0){XNoNeedToCrackMessage.SetActive(true);}
			if(XWifi13SecInt==1)
			{
				XCrackerMainPanel.SetActive(true);
				XCrackerSelectNetworkPanel.SetActive(false);
				XSelectedWifiText.GetComponent<Text>().text=XWifi13;
				XCrackingState=1;
				XTargetedWifi=XSelectedWifi;
				XMonitorButton.GetComponent<Button>().interactable=true;
				XUpdateWifiCracker();
			}
			if(XWifi13SecInt==2){XCannotTarget.SetActive(true);}
			if(XWifi13SecInt==3){XCannotTarget.SetActive(true);}
			break;
		}
			
		}
		
	}
	
	
	
	/// <summary>
	/// Swaps to the network list, then refreshes the networks before the selector stats, because
	/// the selector's clamp depends on the fresh XNumberOfAvailableWifis.
	/// </summary>
	public void XSelectNetWork()
	{
		XCrackerMainPanel.SetActive(false);
		XCrackerSelectNetworkPanel.SetActive(true);
		XUpdateWifiNetworks();
		XUpdateWifiCracker();
		UpdateWifiSelectorStats();
	}
	
	
	/// <summary>
	/// Advances only from state 1 to 2, enabling inject and disabling monitor so the step cannot
	/// run twice; Update then fills the bar at deltaTime/100, about 100 seconds from 0 to past 1.
	/// </summary>
	public void XMonitor()
	{
		if(XCrackingState==1)
		{
			XCrackingState=2;
			XInjectButton.GetComponent<Button>().interactable=true;
			XMonitorButton.GetComponent<Button>().interactable=false;
		}
		else if(XCrackingState==0)
		{
			XStep1Text.GetComponent<Text>().text="请先选择目标网络!";
		}
		XUpdateWifiCracker();
	}
	
	/// <summary>
	/// Moves from state 2 to 3, where Update fills the same progress value five times faster, at
	/// deltaTime/20. Progress already gathered in state 2 carries over.
	/// </summary>
	public void XInject()
	{
		if(XCrackingState==2)
		{
			XCrackingState=3;
			XInjectButton.GetComponent<Button>().interactable=false;
		}
		else
		{
			XStep1Text.GetComponent<Text>().text="请先启动监控模式!";
		}
		XUpdateWifiCracker();
	}
	
	/// <summary>
	/// Only state 4, which Update sets when data progress passes 1, can start key cracking; every
	/// other state shows the not-enough-data message.
	/// </summary>
	public void XCrack()
	{
		if(XCrackingState==4)
		{
			XCrackingState=5;
			XCrackBar.SetActive(true);
			XStep1Text.SetActive(false);
			XStatusText.GetComponent<Text>().text="破解中...";
		}
		else
		{
			XStep1Text.GetComponent<Text>().text="没有足够的数据!";
		}
		
		XUpdateWifiCracker();
	}
	
	

	/// <summary>
	/// Mission 1 pays out only when it was accepted and not yet completed, so repeated cracks after
	/// completion add no cash or mail.
	/// </summary>
	public void XUnlockMission1()
	{
		//get the playerpref totalmaill number
		XMission1Accepted=PlayerPrefs.GetInt("XMission1Accepted");
		XMission2Accepted=PlayerPrefs.GetInt("XMission2Accepted");
		XMission3Accepted=PlayerPrefs.GetInt("XMission3Accepted");
		
		XMission1Completed=PlayerPrefs.GetInt("XMission1Completed");
		XMission2Completed=PlayerPrefs.GetInt("XMission2Completed");
		XMission3Completed=PlayerPrefs.GetInt("XMission3Completed");
		
		XNewMail=PlayerPrefs.GetInt("XNewMail");
		XTotalMail=PlayerPrefs.GetInt("XTotalMail");
		
		//cannot complete mission until it's accepted (also to prevent doing it more than once)
		if(XMission1Accepted==1&&XMission1Completed==0)
		{
			Debug.Log("XMission1Completed = "+XMission1Completed.ToString());
			
			XMission1Completed=1;
			PlayerPrefs.SetInt("XMission1Completed",XMission1Completed);
			
			XPlayerCash=PlayerPrefs.GetFloat("XPlayerCash");
			// Cash is read from and written back to PlayerPrefs immediately, so the reward
			// survives even if this component's field is reset.
			XPlayerCash=XPlayerCash+100;
			PlayerPrefs.SetFloat("XPlayerCash",XPlayerCash);
			
			Debug.Log(XMission1Completed);
			
			// Raising both counters adds one unread mail; the new total is also used below as the
			// index of the email to show.
			XTotalMail=XTotalMail+1;
			XNewMail=XNewMail+1;
			
			PlayerPrefs.SetInt("XNewMail",XNewMail);
			PlayerPrefs.SetInt("XTotalMail",XTotalMail);
			
			GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
			// Opens the widgets panel only if the desktop reports it closed, and flags it open so
			// a later unlock does not replay the slide-out animation.
			if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff==false)
			{
				GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
				GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
				XRetractWifiCracker();
			}
			// Points the mail widget at the newest mail, whose number equals the updated total.
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail=XTotalMail;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
		}	// end mission 1 stuff
	}

	/// <summary>
	/// Cash is paid only while XMission2Completed is 0, but the mail counters and widget updates
	/// below run on every call.
	/// </summary>
	public void XUnlockMission2()
	{
		//get the playerpref totalmaill number
		XMission2Completed=PlayerPrefs.GetInt("XMission2Completed");
		XNewMail=PlayerPrefs.GetInt("XNewMail");
		XTotalMail=PlayerPrefs.GetInt("XTotalMail");
		
		
		//reward only once
		if(XMission2Completed==0)
		{
			XMission2Completed=1;
			PlayerPrefs.SetInt("XMission2Completed",XMission2Completed);
			
			XPlayerCash=PlayerPrefs.GetFloat("XPlayerCash");
			XPlayerCash=XPlayerCash+100;
			PlayerPrefs.SetFloat("XPlayerCash",XPlayerCash);
		}
		
		// Runs outside the once-only check, so each call adds one more total and unread mail.
		XTotalMail=XTotalMail+1;
		XNewMail=XNewMail+1;
		
		PlayerPrefs.SetInt("XNewMail",XNewMail);
		PlayerPrefs.SetInt("XTotalMail",XTotalMail);
		
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
		if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff==false)
		{
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
		}
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail=XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
	}	// end mission 2 stuff

	/// <summary>
	/// Same pattern as mission 2: cash once per completion flag, mail count and panel updates on
	/// every call.
	/// </summary>
	public void XUnlockMission3()
	{
		//get the playerpref totalmaill number
		XMission3Completed=PlayerPrefs.GetInt("XMission3Completed");
		XNewMail=PlayerPrefs.GetInt("XNewMail");
		XTotalMail=PlayerPrefs.GetInt("XTotalMail");
		
		
		//reward only once
		if(XMission3Completed==0)
		{
			XMission3Completed=1;
			PlayerPrefs.SetInt("XMission3Completed",XMission3Completed);
			
			XPlayerCash=PlayerPrefs.GetFloat("XPlayerCash");
			XPlayerCash=XPlayerCash+100;
			PlayerPrefs.SetFloat("XPlayerCash",XPlayerCash);
		}
		
		XTotalMail=XTotalMail+1;
		XNewMail=XNewMail+1;
		
		PlayerPrefs.SetInt("XNewMail",XNewMail);
		PlayerPrefs.SetInt("XTotalMail",XTotalMail);
		
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
		if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff==false)
		{
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff=true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
		}
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail=XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
	}	// end mission 3 stuff






	// Use this for initialization
	void Start () 
	{
		// Both later-stage buttons start disabled, so the player must select a target and start
		// monitoring first.
		XInjectButton.GetComponent<Button>().interactable=false;
		XCrackButton.GetComponent<Button>().interactable=false;
		
		// Hides the desktop icons while the cracker is open; XWifiCrackerExit shows them again.
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
		
		// Fills the antenna texts once at startup, clamping the default antenna 1 and hiding the
		// left arrow.
		UpdateASelectorStats();
		
		XUpdateWifiNetworks();

	}
	
	// Update is called once per frame
	void Update () 
	{
		// Re-disabled every frame while idle, which keeps the buttons off after a finished crack
		// resets the state to 0.
		if(XCrackingState==0)
		{
			XInjectButton.GetComponent<Button>().interactable=false;
			XCrackButton.GetComponent<Button>().interactable=false;
		}
		
		if(XCrackingState==2)
		{
			// deltaTime/100 means about 100 seconds of monitoring to move progress from 0 past 1.
			XCrackingProgress=XCrackingProgress+Time.deltaTime/100;
			XCrackingBar.GetComponent<UIBarScript>().NewValue=XCrackingProgress;
			
		}
		
		if(XCrackingState==3)
		{
			XCrackingProgress=XCrackingProgress+Time.deltaTime/20;
			XCrackingBar.GetComponent<UIBarScript>().NewValue=XCrackingProgress;
		}
		
		// Checked in every state, but only states 2 and 3 grow XCrackingProgress, so this fires
		// once per run. Resetting progress to 0 keeps it from firing again the next frame.
		if(XCrackingProgress>1)
		{
			XCrackButton.GetComponent<Button>().interactable=true;
			//here is the state 4 thing for the crack button;
			XCrackingState=4;
			XCrackBar.SetActive(false);
			XStep1Text.SetActive(true);
			XMonitorButton.GetComponent<Button>().interactable=false;
			XInjectButton.GetComponent<Button>().interactable=false;
			XStep1Text.GetComponent<Text>().text="准备开始破解密钥!";
			XCrackingBar.GetComponent<UIBarScript>().NewValue=0;
			XCrackingProgress=0;
			XCrackingKeyProgress=0;
		}
		
		// deltaTime/50 gives about 50 seconds to crack the key. The key bar reuses the same
		// UIBarScript as the data bar.
		if(XCrackingState==5)
		{
			XCrackingKeyProgress=XCrackingKeyProgress+Time.deltaTime/50;
			XCrackingBar.GetComponent<UIBarScript>().NewValue=XCrackingKeyProgress;
			
			if(XCrackingKeyProgress>1)
			{
				XStep1Text.SetActive(true);
				XCrackBar.SetActive(false);
				XStep1Text.GetComponent<Text>().text="密码正确!";
				
				XCrackingBar.GetComponent<UIBarScript>().NewValue=0;
				
				XCrackingProgress=0;
				XCrackingKeyProgress=0;
				
				XStatusText.GetComponent<Text>().text="数据\n收集";
				

				// Called before the state reset; its own checks decide whether a reward is
				// actually paid.
				XUnlockMission1();

				// Returning to state 0 makes Update disable inject and crack again on the next
				// frame.
				XCrackingState=0;
				

				//=============== for when hacking an already cracked network
				XCurrentLocation=PlayerPrefs.GetString("XCurrentLocation");
				XTempHasKey=XCurrentLocation+"XHasWifiKey"+XTargetedWifi.ToString();
				XHasThisKey=PlayerPrefs.GetInt(XTempHasKey);
				Debug.Log("key for "+XTempHasKey+" indicates "+XHasThisKey.ToString());
				// The key is stored under the slot chosen for this run, even when the selector was
				// moved meanwhile. The read-back below only logs the stored value.
				PlayerPrefs.SetInt(XTempHasKey,1);


				XTempHasKey=XCurrentLocation+"XHasWifiKey"+XTargetedWifi.ToString();
				XHasThisKey=PlayerPrefs.GetInt(XTempHasKey);
				Debug.Log("set key for "+XTempHasKey+" indicates "+XHasThisKey.ToString());
				//====================
				
			}
		}
		
		
	}
	
	
	
	/// <summary>
	/// Restores the desktop icons hidden in Start before deactivating this cracker object.
	/// </summary>
	public void XWifiCrackerExit()
	{
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
		this.gameObject.SetActive(false);
	}
	
	public void XSelectWifiButton()
	{
	}

	public void XSelectAButton()
	{
	}

	/// <summary>
	/// Steps the selector down; UpdateWifiSelectorStats clamps it at 1 and hides the left arrow
	/// there, and the right arrow is shown again since a step left leaves room to the right.
	/// </summary>
	public void XWifiSelectorLeft()
	{
		XSelectedWifi=XSelectedWifi-1;
		UpdateWifiSelectorStats();
		XWifiSelectorR.SetActive(true);
		Debug.Log(XSelectedWifi);
	}

	/// <summary>
	/// Same pattern as the network selector, using the antenna clamp of 1..5.
	/// </summary>
	public void XASelectorLeft()
	{
		XSelectedAntenna=XSelectedAntenna-1;
		UpdateASelectorStats();
		XASelectorR.SetActive(true);
		Debug.Log(XSelectedAntenna);
	}

	/// <summary>
	/// Steps up; the clamp in UpdateWifiSelectorStats stops at XNumberOfAvailableWifis and hides
	/// the right arrow there.
	/// </summary>
	public void XWifiSelectorRight()
	{
		XSelectedWifi=XSelectedWifi+1;
		UpdateWifiSelectorStats();
		XWifiSelectorL.SetActive(true);
		Debug.Log(XSelectedWifi);
	}
	
	public void XASelectorRight()
	{
		XSelectedAntenna=XSelectedAntenna+1;
		UpdateASelectorStats();
		XASelectorL.SetActive(true);
		Debug.Log(XSelectedAntenna);
	}
	
	/// <summary>
	/// Clamps the selection, fills the strength, name and security texts for that slot, then
	/// colours the name by its security label, with a stored key overriding the colour to green.
	/// </summary>
	public void UpdateWifiSelectorStats()
	{
		// Two ordered clamps: below 2 becomes 1, then anything at or above the count becomes the
		// count. With a count of 0 the selection ends at 0, no case matches, and the texts keep
		// their previous values.
		if(XSelectedWifi<2){XSelectedWifi=1;XWifiSelectorL.SetActive(false);}
		if(XSelectedWifi>=XNumberOfAvailableWifis){XSelectedWifi=XNumberOfAvailableWifis;XWifiSelectorR.SetActive(false);}
		
		
		// Stays empty when no case matches, in which case the colour switch below changes nothing.
		string XSecurityType=string.Empty;
		
		switch (XSelectedWifi)
		{
				
		case 1:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi1Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi1;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi1Sec;
			XSecurityType=XWifi1Sec;
			break;
		}
		case 2:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi2Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi2;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi2Sec;
			XSecurityType=XWifi2Sec;
			break;
		}
		case 3:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi3Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi3;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi3Sec;
			XSecurityType=XWifi3Sec;
			break;
		}
		case 4:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi4Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi4;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi4Sec;
			XSecurityType=XWifi4Sec;
			break;
		}
		case 5:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi5Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi5;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi5Sec;
			XSecurityType=XWifi5Sec;
			break;
		}
		case 6:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi6Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi6;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi6Sec;
			XSecurityType=XWifi6Sec;
			break;
		}
		case 7:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi7Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi7;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi7Sec;
			XSecurityType=XWifi7Sec;
			break;
		}
		case 8:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi8Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi8;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi8Sec;
			XSecurityType=XWifi8Sec;
			break;
		}
		case 9:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi9Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi9;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi9Sec;
			XSecurityType=XWifi9Sec;
			break;
		}
		case 10:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi10Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi10;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi10Sec;
			XSecurityType=XWifi10Sec;
			break;
		}
		case 11:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi11Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi11;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi11Sec;
			XSecurityType=XWifi11Sec;
			break;
		}
		case 12:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi12Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi12;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi12Sec;
			XSecurityType=XWifi12Sec;
			break;
		}
		case 13:
		{
			WifiStrengthText.GetComponent<Text>().text="信号强度 : "+XWifi13Strength;
			SelectedWifiText.GetComponent<Text>().text=XWifi13;
			WifiSecurityLevelText.GetComponent<Text>().text="安全 : "+XWifi13Sec;
			XSecurityType=XWifi13Sec;
			break;
		}
		}
		
		
		
		
		
		
		//do the warning color indicators
		XCurrentLocation=PlayerPrefs.GetString("XCurrentLocation");
		XTempHasKey=XCurrentLocation+"XHasWifiKey"+XSelectedWifi.ToString();
		XHasThisKey=PlayerPrefs.GetInt(XTempHasKey);
		Debug.Log("X color indicator debug : key for "+XTempHasKey+" indicates "+XHasThisKey.ToString());

		
		// Matches the exact labels written by XUpdateWifiNetworks: green for none, yellow for low,
		// red for high and extreme.
		switch (XSecurityType)
		{
		case "NONE":												{GameObject.Find("XSelectedWifiText").GetComponent<Text>().color=Color.green;break;}
		case "WEP (LOW)":											{GameObject.Find("XSelectedWifiText").GetComponent<Text>().color=Color.yellow;break;}
		case "WPA2 (HIGH)":											{GameObject.Find("XSelectedWifiText").GetComponent<Text>().color=Color.red;break;}
		case "? (EXTREME)":											{GameObject.Find("XSelectedWifiText").GetComponent<Text>().color=Color.red;break;}
		}
		
		// Applied after the security colour, so a cracked network always shows green whatever its
		// security.
		if(XHasThisKey==1){GameObject.Find("XSelectedWifiText").GetComponent<Text>().color=Color.green;}
		
		
	}
	
	/// <summary>
	/// Returns from the network list to the main panel without changing XCrackingState or the
	/// target.
	/// </summary>
	public void XWifiSelectorBack()
	{
		XCrackerMainPanel.SetActive(true);
		XCrackerSelectNetworkPanel.SetActive(false);
	}
	
	
	/// <summary>
	/// Same clamp scheme as UpdateWifiSelectorStats, but the upper bound is the fixed antenna
	/// count. It only updates the three antenna texts.
	/// </summary>
	public void UpdateASelectorStats()
	{
		if(XSelectedAntenna<2){XSelectedAntenna=1;XASelectorL.SetActive(false);}
		if(XSelectedAntenna>=XNumberOfAvailableAntennas){XSelectedAntenna=XNumberOfAvailableAntennas;XASelectorR.SetActive(false);}
		
		
		switch (XSelectedAntenna)
		{
		case 1:
		{
			AStrengthText.GetComponent<Text>().text=XA1Strength;
			SelectedAText.GetComponent<Text>().text=XA1;
			ASecurityLevelText.GetComponent<Text>().text=XA1Sec;
			break;
		}
		case 2:
		{
			AStrengthText.GetComponent<Text>().text=XA2Strength;
			SelectedAText.GetComponent<Text>().text=XA2;
			ASecurityLevelText.GetComponent<Text>().text=XA2Sec;
			break;
		}
		case 3:
		{
			AStrengthText.GetComponent<Text>().text=XA3Strength;
			SelectedAText.GetComponent<Text>().text=XA3;
			ASecurityLevelText.GetComponent<Text>().text=XA3Sec;
			break;
		}
		case 4:
		{
			AStrengthText.GetComponent<Text>().text=XA4Strength;
			SelectedAText.GetComponent<Text>().text=XA4;
			ASecurityLevelText.GetComponent<Text>().text=XA4Sec;
			break;
		}
		case 5:
		{
			AStrengthText.GetComponent<Text>().text=XA5Strength;
			SelectedAText.GetComponent<Text>().text=XA5;
			ASecurityLevelText.GetComponent<Text>().text=XA5Sec;
			break;
		}
			
		}
	}
}

using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class ProgramTests : GameTest
	{
		static void OpenWifiWidgetOn(int slot)
		{
			Click("XDeskTop", "XWifiWidgetButton");
			Click("XWifiWidget", "XDetectedWIfi" + slot);
		}

		static void BuySoftware(string category, string item)
		{
			Click("XStoreHolder", "SetActive", "true");
			Click("XStoreHolder", "XSoftWareStoreButton");
			Click("XStoreHolder", category);
			Click("XStoreHolder", "XSoftWareStoreSelect");
			Click("XStoreHolder", item);
			Click("XStoreHolder", "XSoftWareBuyIt");
			Click("XStoreHolder", "XBackToSoftWareStore");
			Click("XStoreHolder", "XStoreBackToMainStoreButton");
		}

		static void BuyDisk()
		{
			Click("XStoreHolder", "SetActive", "true");
			Click("XStoreHolder", "XHardWareStoreButton");
			Click("XStoreHolder", "XHDD");
			Click("XStoreHolder", "XHardWareStoreSelect");
			Click("XStoreHolder", "XHardWare1");
			Click("XStoreHolder", "XardWareBuyIt");
			Click("XStoreHolder", "XBackToHardWareStore");
			Click("XStoreHolder", "XStoreBackToMainStoreButton");
		}

		[Fact]
		public void WifiWidgetListsTheCountrysNetworksAndConnectsOnlyWithAKeyOrOpen()
		{
			NewGameOnDesktop();
			OpenWifiWidgetOn(3);
			Assert.Equal("GTS_TELECOM_54", Text("XDetectedWifiSlot1"));
			Assert.Equal("-", Text("XDetectedWifiSlot7"));
			Assert.Equal("Romtelecom_A4F3 - NOT CONNECTED\nSECURITY : NONE", Text("XWifiConnectionStatusText"));
			Click("XWifiWidget", "XConnectToSelectedWifi");
			Assert.Equal(3, PlayerPrefs.GetInt("XisConnectedTo"));
			Assert.Equal("DISCONNECT", Text("XWirelessConnectButtonText"));
			Assert.True(Active("XWirelessIsConnectedIcon"));
			Click("XWifiWidget", "XConnectToSelectedWifi");
			Assert.Equal(0, PlayerPrefs.GetInt("XisConnectedTo"));
			Assert.True(Active("XWirelessIsDisconnectedIcon"));

			Click("XWifiWidget", "XDetectedWIfi2");
			Click("XWifiWidget", "XConnectToSelectedWifi");
			Assert.True(Active("XWirelessCannotConnectPanel"));
			Click("XWifiWidget", "XCannotConnectOKButton");
			Click("XWifiWidget", "XCrackSelectedWifi");
			Assert.True(Active("XWirelessCannotCrackPanel"));
			Click("XWifiWidget", "XCannotCrackOKButton");
			Click("XWifiWidget", "XChangeAntennas");
			Assert.True(Active("XWirelessNoAntennasPanel"));
			Click("XWifiWidget", "XNoAntennasOK");
			Assert.True(Active("XWirelessMainPanel"));
		}

		[Fact]
		public void CrackingAWepNetworkSavesItsKeyAndPaysAnAcceptedMissionOne()
		{
			NewGameOnDesktop();
			Click("XMissionsWindow", "SetActive", "true");
			Click("XMissionsWindow", "XAcceptMission");
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
			PlayerPrefs.SetFloat("XPlayerCash", 0f);
			OpenWifiWidgetOn(1);
			Click("XWifiWidget", "XCrackSelectedWifi");
			Assert.True(Active("XCrackerMainPanel"));
			Assert.Equal("GTS_TELECOM_54", Text("XSelectedWifiText"));
			Click("XWifiCracker1.0", "XMonitor");
			Frames(50, 1f);
			Assert.Equal(0.5f, Play.Named("XCrackingBar").GetComponent<UIBarScript>().NewValue, 1);
			Click("XWifiCracker1.0", "XInject");
			Frames(11, 1f);
			Assert.True(Script<Button>("XCrackButton").interactable);
			Click("XWifiCracker1.0", "XCrack");
			Click("XWifiCracker1.0", "XSelectNetWork");
			Click("XWifiCracker1.0", "XWifiSelectorRight");
			Click("XWifiCracker1.0", "XWifiSelectorBack");
			Frames(51, 1f);
			Assert.Equal("密码正确!", Text("XStep1Text"));
			Assert.Equal(1, PlayerPrefs.GetInt("罗马尼亚XHasWifiKey1"));
			Assert.Equal(0, PlayerPrefs.GetInt("罗马尼亚XHasWifiKey2"));
			Assert.Equal(100f, PlayerPrefs.GetFloat("XPlayerCash"));
			Assert.Equal(3, PlayerPrefs.GetInt("XTotalMail"));
			Assert.Equal(1, PlayerPrefs.GetInt("XMission1Completed"));

			Click("XWifiCracker1.0", "XWifiCrackerExit");
			OpenWifiWidgetOn(1);
			Assert.Equal("- KEY -\nCRACKED!", Text("XKeyInfoText"));
			Click("XWifiWidget", "XConnectToSelectedWifi");
			Assert.Equal(1, PlayerPrefs.GetInt("XisConnectedTo"));
		}

		[Fact]
		public void CrackerStepsGoInOrderAndOnlyWepCanBeTargeted()
		{
			NewGameOnDesktop();
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
			Click("XStartPanel", "XWifi");
			Click("XStartPanel", "XWifiCracker");
			var cracker = Script<XWfiCrackerScript>("XWifiCracker1.0");
			Click("XWifiCracker1.0", "XMonitor");
			Click("XWifiCracker1.0", "XInject");
			Click("XWifiCracker1.0", "XCrack");
			Assert.Equal(0, cracker.XCrackingState);
			cracker.XCrackingState = 1;
			Click("XWifiCracker1.0", "XInject");
			Click("XWifiCracker1.0", "XCrack");
			Assert.Equal(1, cracker.XCrackingState);
			Click("XWifiCracker1.0", "XMonitor");
			Click("XWifiCracker1.0", "XCrack");
			Assert.Equal(2, cracker.XCrackingState);
			Assert.Equal("没有足够的数据!", Text("XStep1Text"));
			cracker.XCrackingState = 0;

			Click("XWifiCracker1.0", "XSelectNetWork");
			Click("XWifiCracker1.0", "XWifiSelectorRight");
			Assert.Equal("iNES_WIFI_23", Text("XSelectedWifiText"));
			Assert.Equal(Color.red, Script<Text>("XSelectedWifiText").color);
			Click("XWifiCracker1.0", "XSelectThisNetwork");
			Assert.True(Active("XCannotTarget"));
			Click("XWifiCracker1.0", "XCannotTargetOk");
			Click("XWifiCracker1.0", "XWifiSelectorRight");
			Assert.Equal(Color.green, Script<Text>("XSelectedWifiText").color);
			Click("XWifiCracker1.0", "XSelectThisNetwork");
			Assert.True(Active("XNoNeedToCrackMessage"));
			Click("XWifiCracker1.0", "XNoNeedToCrackOk");

			PlayerPrefs.SetInt("罗马尼亚XHasWifiKey6", 1);
			for (int i = 0; i < 5; i++) Click("XWifiCracker1.0", "XWifiSelectorRight");
			Assert.Equal("vodafone_RO_74", Text("XSelectedWifiText"));
			Assert.False(Active("XWifiSelectorR"));
			Click("XWifiCracker1.0", "XSelectThisNetwork");
			Assert.True(Active("XAllreadyHaveKeyPanel"));
			Assert.False(Active("XCrackerMainPanel"));

			Click("XWifiCracker1.0", "XASelectorLeft");
			Click("XWifiCracker1.0", "XASelectorRight");
			Assert.Equal("前天线", Text("SelectedAText"));
		}

		[Fact]
		public void IndiasThirteenthNetworkCanBeCracked()
		{
			NewGameOnDesktop(10);
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
			OpenWifiWidgetOn(13);
			Click("XWifiWidget", "XCrackSelectedWifi");
			Assert.True(Active("XCrackerMainPanel"));
			Assert.False(Active("XNoNeedToCrackMessage"));
			Assert.Equal("Vodafone_56c", Text("XSelectedWifiText"));
			Assert.Equal("准备启动监视器模式!", Text("XStep1Text"));
		}

		[Fact]
		public void CrackerTwoAndNetAnalyserPayEachMissionOnceAndMailEachCall()
		{
			NewGameOnDesktop();
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 1);
			PlayerPrefs.SetFloat("XPlayerCash", 0f);
			Click("XStartPanel", "XWifi");
			Click("XStartPanel", "XWifiCracker");
			Assert.True(Active("XWifiCracker2"));
			Click("XWifiCracker2", "XUnlockMission2");
			Click("XWifiCracker2", "XUnlockMission2");
			Assert.Equal(100f, PlayerPrefs.GetFloat("XPlayerCash"));
			Assert.Equal(3, PlayerPrefs.GetInt("XTotalMail"));
			Assert.Equal("3", Text("XMailWidgetBlinkerText"));
			Click("XWifiCracker2", "XWifiCracker2Exit");
			Assert.False(Active("XWifiCracker2"));
			Assert.True(Active("XWorldMapIcon"));

			Click("XStartPanel", "XNetAnalyser");
			Click("XNetAnalyser", "XUnlockMission3");
			Click("XNetAnalyser", "XUnlockMission2");
			Assert.Equal(200f, PlayerPrefs.GetFloat("XPlayerCash"));
			Assert.Equal(5, PlayerPrefs.GetInt("XTotalMail"));
			Click("XNetAnalyser", "XNetAnalyzerExit");
			Assert.False(Active("XNetAnalyser"));
		}

		[Fact]
		public void StoreChecksMoneyThenOwnershipThenDiskSpace()
		{
			NewGameOnDesktop();
			PlayerPrefs.SetFloat("XPlayerCash", 150f);
			BuySoftware("XWifiSoftware", "XItemXWifiCracker2");
			Assert.Equal("你没有足够的钱买这个软件!", Text("XSoftWareRepoLongText"));
			BuySoftware("XWifiSoftware", "XItemXWifiCracker1");
			Assert.Equal("您的磁盘上没有足够的空闲空间!购买额外的存储磁盘!", Text("XSoftWareRepoLongText"));
			Assert.Equal(0, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));

			BuyDisk();
			Assert.Equal("您现在有 500 GB的空闲磁盘空间!", Text("XDeskTopMessageBody"));
			Assert.Equal(50f, PlayerPrefs.GetFloat("XPlayerCash"));
			PlayerPrefs.SetFloat("XPlayerCash", 1000f);
			BuySoftware("XWifiSoftware", "XItemXWifiCracker1");
			Assert.Equal(1, PlayerPrefs.GetInt("XPlayerHasXWifiCracker1"));
			Assert.Equal(450, PlayerPrefs.GetInt("XFreeDiskSpace"));
			Assert.Equal("资金\n900 $", Text("XSoftWareRepoFundsText"));
			Assert.Equal("你现在可以从开始菜单中运行X-WIFI CRACKER 1.0。!", Text("XDeskTopMessageBody"));
			BuySoftware("XWifiSoftware", "XItemXWifiCracker1");
			Assert.Equal("你们都有这个软件!", Text("XSoftWareRepoLongText"));
			PlayerPrefs.SetFloat("XPlayerCash", 10f);
			BuySoftware("XWifiSoftware", "XItemXWifiCracker1");
			Assert.Equal("你没有足够的钱买这个软件!", Text("XSoftWareRepoLongText"));

			PlayerPrefs.SetFloat("XPlayerCash", 1000f);
			BuySoftware("XNetworkingSoftWare", "XItemXNetAnalyser");
			Assert.Equal(1, PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer"));
			Assert.Equal(350, PlayerPrefs.GetInt("XFreeDiskSpace"));
			BuySoftware("XWifiSoftware", "XItemXWifiCracker2");
			Assert.Equal(1, PlayerPrefs.GetInt("XPlayerHasXWifiCracker2"));
			Assert.Equal(250, PlayerPrefs.GetInt("XFreeDiskSpace"));
			Assert.Equal(400f, PlayerPrefs.GetFloat("XPlayerCash"));
		}

		[Fact]
		public void DisksFillSlotsTwoFourSixThenNoSlotIsLeft()
		{
			NewGameOnDesktop();
			BuyDisk();
			BuyDisk();
			BuyDisk();
			Assert.Equal("XHDD1", PlayerPrefs.GetString("XMBSlot6"));
			Assert.Equal(1500, PlayerPrefs.GetInt("XTotalDiskSpace"));
			BuyDisk();
			Assert.Equal("在你的主板上没有免费的插槽!", Text("XHardWareRepoLongText"));
			Assert.Equal(9999699f, PlayerPrefs.GetFloat("XPlayerCash"));
			PlayerPrefs.SetFloat("XPlayerCash", 1f);
			BuyDisk();
			Assert.Equal("你没有足够的钱买这个硬件!", Text("XHardWareRepoLongText"));
		}

		[Fact]
		public void StorePagesCategoriesInfoAndExitToAnonHqShopping()
		{
			NewGameOnDesktop();
			Click("XStoreHolder", "SetActive", "true");
			Click("XStoreHolder", "XHardWareStoreButton");
			Assert.True(Active("XHardWareStore"));
			Assert.Equal("资金\n\n9999999 $", Text("XHardWareFundsText"));
			Click("XStoreHolder", "XRAM");
			Click("XStoreHolder", "XHardWareStoreSelect");
			Assert.Equal("只是一个\n示例", Text("XHardWareCategory"));
			Assert.False(Active("XHardWareRepo"));
			Click("XStoreHolder", "XStoreBackToMainStoreButton");
			Click("XStoreHolder", "XSoftWareStoreButton");
			Click("XStoreHolder", "XSpecialSoftWare");
			Assert.Equal("特殊\n软件", Text("XSoftWareCategory"));
			Click("XStoreHolder", "XSoftWareStoreSelect");
			Assert.True(Active("XSoftWareContent5"));
			Assert.Equal("特殊的软件", Text("XSoftWareRepoTitle"));
			Click("XStoreHolder", "XSoftWareMoreInfo");
			Assert.True(Active("XSoftWareMoreInfoPanel"));
			Assert.False(Active("XSoftWareRepo"));
			Click("XStoreHolder", "XSoftWareLessInfo");
			Assert.True(Active("XSoftWareRepo"));

			Click("XStoreHolder", "XStoreExitButton");
			Assert.False(Active("XStoreHolder"));
			Assert.True(Active("ANONHQ"));
			Assert.True(Active("XLink2"));
			Assert.Equal(2, Script<XAnonHQControl>("ANONHQ").XSelectedAnonHQItem);
		}

		[Fact]
		public void MissionsUnlockInTurnAndAcceptingSendsAMail()
		{
			NewGameOnDesktop();
			Click("XMissionsWindow", "SetActive", "true");
			Assert.False(Active("XWorldMapIcon"));
			Assert.True(Script<Button>("AcceptMissionButton").interactable);
			Click("XMissionsWindow", "XMissionSelectorRightButton");
			Assert.Equal("任务1不完整!", Text("XMissionNameText"));
			Assert.Equal("任务1不完整!", Text("XMissionInfoMissionName"));
			Assert.False(Script<Button>("AcceptMissionButton").interactable);
			Click("XMissionsWindow", "XMissionSelectorRightButton");
			Click("XMissionsWindow", "XMissionSelectorRightButton");
			Assert.Equal("任务2不完整!", Text("XMissionNameText"));
			Assert.False(Active("XMissionRightButton"));
			Click("XMissionsWindow", "XMoreInfoButtonPressed");
			Assert.True(Active("XMissionMoreInfoPanel"));
			Click("XMissionsWindow", "XMoreInfoBackButtonPressed");
			Assert.True(Active("XMissionSelectorPanel"));
			for (int i = 0; i < 3; i++) Click("XMissionsWindow", "XMissionSelectorLeftButton");
			Assert.False(Active("XMissionLeftButton"));

			Click("XMissionsWindow", "XAcceptMission");
			Assert.False(Active("XMissionsWindow"));
			Assert.True(Active("XWorldMapIcon"));
			Assert.Equal(1, PlayerPrefs.GetInt("XMission1Accepted"));
			Assert.Equal(2, PlayerPrefs.GetInt("XTotalMail"));
			Assert.Equal("2", Text("XMailWidgetBlinkerText"));
			Click("XMissionsWindow", "SetActive", "true");
			Click("XMissionsWindow", "XAcceptMission");
			Assert.Equal(2, PlayerPrefs.GetInt("XTotalMail"));

			PlayerPrefs.SetInt("XMission1Completed", 1);
			Click("XMissionsWindow", "XMissionSelectorRightButton");
			Assert.Equal("任务2 -上网冲浪", Text("XMissionNameText"));
			Assert.True(Script<Button>("AcceptMissionButton").interactable);
		}

		[Fact]
		public void StartPanelOpensItsPanelsAndTheOwnedTools()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XStartButtonClick");
			Click("XStartPanel", "XMyComputer");
			Assert.True(Active("XMyComputerPanel"));
			Click("XStartPanel", "XMyProfile");
			Assert.True(Active("XMyProfilePanel"));
			Assert.False(Active("XMyComputerPanel"));
			Click("XStartPanel", "XWifi");
			Assert.False(Active("XWifiPanel"));
			Click("XStartPanel", "XNetworking");
			Assert.False(Active("XNetworkingPanel"));

			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
			PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 1);
			Click("XStartPanel", "XWifi");
			Assert.True(Active("XWifiPanel"));
			Assert.Equal("WIFI CRACKER 1.0", Text("XWifiCrackerText"));
			Click("XStartPanel", "XNetworking");
			Assert.True(Active("XNetworkingPanel"));
			Assert.False(Active("XWifiPanel"));

			Click("XStartPanel", "XWifiCracker");
			Assert.True(Active("XWifiCracker1.0"));
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 1);
			Click("XStartPanel", "XWifi");
			Assert.Equal("WIFI CRACKER 2.0", Text("XWifiCrackerText"));
			Click("XStartPanel", "XWifiCracker");
			Assert.True(Active("XWifiCracker2"));
			Assert.False(Active("XWifiCracker1.0"));
			Click("XStartPanel", "XNetAnalyser");
			Assert.True(Active("XNetAnalyser"));
			Assert.False(Active("XWifiCracker2"));

			Click("XStartPanel", "XSettingsFromStartPanel");
			Assert.True(Active("XConfigWidget"));
			Click("XStartPanel", "XFilesFromStartPanel");
			Assert.True(Active("XFilesWidget"));
			Assert.False(Active("XConfigWidget"));
		}

		[Fact]
		public void ProfileRankingsOpenAnonHqOnItsRankingItemAndWatchTheConnection()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XStartButtonClick");
			Click("XStartPanel", "XMyProfileRankings");
			Assert.True(Active("ANONHQ"));
			Assert.True(Active("XWelcomePanel"));
			Assert.True(Active("XLink3"));
			Assert.False(Active("XLink2"));
			Assert.Equal(3, Script<XAnonHQControl>("ANONHQ").XSelectedAnonHQItem);
			Assert.Equal("无线网络 : 未连接", Text("XConnectionStatusText"));
			PlayerPrefs.SetInt("XisConnectedTo", 2);
			Frames(1);
			Assert.Equal("无线网络 : 已连接", Text("XConnectionStatusText"));
		}

		[Fact]
		public void AnonHqWelcomePanelStatusAndItems()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XAnonHQButton");
			Assert.False(Active("XWelcomePanel"));
			Click("ANONHQ", "XExpandWelcomePanel");
			Assert.True(Active("XWelcomePanel"));
			Click("ANONHQ", "XRetractWelcomePanel");
			Assert.False(Active("XWelcomePanel"));
			PlayerPrefs.SetInt("XisConnectedTo", 4);
			Click("ANONHQ", "XUpdateConnectionStatus");
			Assert.Equal("无线网络 : 已连接", Text("XConnectionStatusText"));
			PlayerPrefs.SetInt("XisConnectedTo", 0);
			Frames(1);
			Assert.Equal("无线网络 : 已连接", Text("XConnectionStatusText"));
			Click("ANONHQ", "XShoppingButton");
			Assert.True(Active("XLink2"));
			Click("ANONHQ", "XRankingButton");
			Assert.True(Active("XLink3"));
			Assert.False(Active("XLink2"));
		}

		[Fact]
		public void HardwareExplorerShowsABoughtDiskInSlotTwo()
		{
			NewGameOnDesktop();
			BuyDisk();
			Click("XDeskTop", "XStartButtonClick");
			Click("XStartPanel", "XMyComputer");
			Click("XStartPanel", "XHardWareExplorer");
			Assert.True(Active("XHardWareExplorer"));
			Assert.Equal("插槽 1 : XAntenna1", Text("XMBSlot1Text"));
			Assert.Equal("插槽 2 : XHDD1", Text("XMBSlot2Text"));
			Assert.Equal("插槽 4 : XEmpty", Text("XMBSlot4Text"));
			Assert.Equal("磁盘空间 : 500 / 500 GB", Text("XDiskSpaceText"));
			Click("XDeskTop", "XConfigWidgetButton");
			Assert.False(Active("XHardWareExplorer"));
		}

		[Fact]
		public void MircShowsChannelsJoinsChatsAndGoesBack()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XmIRCButton");
			Click("XmIRC", "XChannel5");
			Assert.StartsWith("*连接到 irc.russial33t.ru", Text("XChannelInfoText"));
			Click("XmIRC", "XJoinChannelButton");
			Assert.True(Active("XChatPanel"));
			Assert.Equal("@赫斯", Text("XHacker1NickText"));
			Assert.Equal("", Text("XHacker12NickText"));
			Assert.Equal("* 现在在 #RUSSIAN ELITE HACKERS *\n* 主题是 :我们军团!", Text("XChatContentText"));
			Click("XmIRC", "XChatButton");
			Assert.EndsWith("\n\n这只是一个示例!\n关注我们下星期更新!", Text("XChatContentText"));
			Click("XmIRC", "XChannelButton");
			Assert.True(Active("XChannelsPanel"));
			Assert.False(Active("XChatPanel"));
			Click("XmIRC", "XRetractIRC");
			Assert.Equal(12f, Play.Named("XmIRC").transform.localPosition.x);
			Click("XmIRC", "XExpandIRC");
			Assert.Equal(1.11f, Play.Named("XmIRC").transform.localScale.x);
		}
	}
}

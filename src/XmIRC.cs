/*
 * Drives a scripted IRC-style panel made of a channel list and a chat view, using only fixed text
 * and no network. XChannel1 through XChannel10 store the picked channel in XSelectedIrcChannel and
 * show that channel's description. XJoinChannelButton then switches to the chat panel, and
 * XUpdateChannelMembersList fills sixteen nickname slots and the chat header from that stored
 * number. XChannelButton switches back, XChatButton appends a canned message, and XExpandIRC and
 * XRetractIRC move and resize the whole panel. Start and OnEnable reset the view to the channel
 * list with an intro text.
 */
using UnityEngine;
using UnityEngine.UI;

public class XmIRC : MonoBehaviour {
	/// <summary>
	/// Channel number from 1 to 10, set by the XChannelN handlers and read by
	/// XUpdateChannelMembersList. It starts at 1, so joining before picking a channel shows channel
	/// 1. It is never reset on re-enable, so a later join reuses the last pick.
	/// </summary>
	public int XSelectedIrcChannel = 1;
	/// <summary>
	/// Scrollbar beside the channel description; each description change sets it to 1 so new text
	/// is shown from the same end.
	/// </summary>
	public GameObject XChannelInfoScrollBar;
	public GameObject XChatScrollBar;
	/// <summary>
	/// Text component for the chat log. Opening a channel overwrites it, and XChatButton appends to
	/// it.
	/// </summary>
	public GameObject XChatContentText;
	public GameObject XChannelScrollBar;
	public GameObject XChannelsPanel;
	public GameObject XChatPanel;
	/// <summary>
	/// The sixteen nickname slots below are filled in order by XUpdateChannelMembersList. Channels
	/// with fewer members get string.Empty in the trailing slots, so names from a previously viewed
	/// channel do not linger.
	/// </summary>
	public GameObject XHacker1NickText;
	public GameObject XHacker2NickText;
	public GameObject XHacker3NickText;
	public GameObject XHacker4NickText;
	public GameObject XHacker5NickText;
	public GameObject XHacker6NickText;
	public GameObject XHacker7NickText;
	public GameObject XHacker8NickText;
	public GameObject XHacker9NickText;
	public GameObject XHacker10NickText;
	public GameObject XHacker11NickText;
	public GameObject XHacker12NickText;
	public GameObject XHacker13NickText;
	public GameObject XHacker14NickText;
	public GameObject XHacker15NickText;
	public GameObject XHacker16NickText;
	public int XSelectedHacker = 0;
	public GameObject XChannelInfoText;

	/// <summary>
	/// Appends two line breaks and a fixed two-line message on every press, so the log grows with
	/// repeated clicks. XUpdateChannelMembersList replaces the whole text, which drops these
	/// additions the next time a channel is joined.
	/// </summary>
	public void XChatButton(){
		// Text is fetched twice because the new value is built from the current one before being
		// assigned back.
		XChatContentText.GetComponent<Text>().text=XChatContentText.GetComponent<Text>().text+"\n"+"\n"+"这只是一个示例!"+"\n"+"关注我们下星期更新!";
	}
	
	/// <summary>
	/// Expanded and retracted layouts differ only in x position (62 versus 12) and x scale (1.11
	/// versus about 1.001). Y position, y scale and z are the same in both. OnEnable calls this, so
	/// the panel always opens expanded.
	/// </summary>
	public void XExpandIRC(){
		transform.localPosition=new Vector3(62f,27f,0f);
		transform.localScale=new Vector3(1.11f,1.050117f,1f);
	}

	/// <summary>
	/// Undoes XExpandIRC by restoring the narrower x position and x scale; nothing else in the
	/// panel is reset.
	/// </summary>
	public void XRetractIRC(){
		transform.localPosition=new Vector3(12f,27f,0f);
		transform.localScale=new Vector3(1.001443f,1.050117f,1f);
	}

	/// <summary>
	/// Swaps panels first, then fills the member list and chat header for whatever channel
	/// XSelectedIrcChannel currently holds. Without an earlier XChannelN call, that is channel 1 by
	/// default.
	/// </summary>
	public void XJoinChannelButton(){
		XChannelsPanel.SetActive(false);
		XChatPanel.SetActive(true);
		// Must follow the channel pick, since the list is chosen only from the stored number, not
		// from anything passed in.
		XUpdateChannelMembersList();
	}
	
	/// <summary>
	/// Returns to the channel list without clearing the selected channel, member names or chat
	/// text. Rejoining therefore shows the same channel until another XChannelN handler runs.
	/// </summary>
	public void XChannelButton(){
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);
	}
	
	/// <summary>
	/// Each XChannelN handler follows the same pattern: store the channel number, replace the
	/// description with a simulated connection log plus a channel blurb, then reset the description
	/// scrollbar. None of them switches panels; that only happens in XJoinChannelButton.
	/// </summary>
	public void XChannel1(){
		XSelectedIrcChannel=1;
		// Fixed text: simulated connection lines, a blank line, then the channel's welcome
		// message.
		XChannelInfoText.GetComponent<Text>().text="* 连接到irc.anonunited.org (6667)"+"\n"+"***查找你的主机名……"+"\n"+"*** 发现你的主机名"+"\n"+"\n"+"- 欢迎来到匿名的美国!"+"\n"+"\n"+"加入我们的“匿名联合”频道，为数字世界的自由而战!"+"\n"+"\n"+"我们不要忘记."+"\n"+"我们是匿名的军团!";
		// Resetting here keeps a long previous description from leaving the new one scrolled
		// partway.
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern as XChannel1, for channel 2.
	/// </summary>
	public void XChannel2(){
		XSelectedIrcChannel=2;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.usahackers.us (6664)"+"\n"+"-irc.usahackers.us- ***查找你的主机名..."+"\n"+"-irc.usahackers.us *** 发现你的主机名"+"\n"+"\n"+"- 欢迎来到美国的黑客军团!"+"\n"+"\n"+"我们的频道#UNITED HACKMERICA是专为山姆大叔的精英黑客服务的——你认为你拥有它所需要的吗??我们将担任这方面的裁判!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 3.
	/// </summary>
	public void XChannel3(){
		XSelectedIrcChannel=3;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.chinaunderground.cn (9992)"+"\n"+"-irc.chinaunderground.cn- ***查找你的主机名..."+"\n"+"-irc.chinaunderground.cn *** 发现你的主机名"+"\n"+"\n"+"- 欢迎来到中国 HACKING!"+"\n"+"\n"+"联接 #中国黑客军队 像其他人一样的最佳模陷入困境"+"\n"+"\n"+"- 与最好的人闹翻——像其他人一样死去!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 4.
	/// </summary>
	public void XChannel4(){
		XSelectedIrcChannel=4;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.ramnicuvalcea.ro (6666)"+"\n"+" ***查找你的主机名..."+"\n"+" *** 发现你的主机名"+"\n"+"\n"+"#ROMANIA HACKERSVILLE - 自行承担风险!"+"\n"+"是的，我们是黑客，这是我们的世界。是的,我们是罪犯。我们的罪恶是好奇。你可以阻止一个人，但是你不能阻止我们所有人!我们的罪行是比你聪明，这是你永远也不会原谅我们的…";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 5; its connection log includes an extra retry line before the host
	/// is found.
	/// </summary>
	public void XChannel5(){
		XSelectedIrcChannel=5;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.russial33t.ru (1234)"+"\n"+"-irc.russial33t.ru- ***查找你的主机名..."+"\n"+"-服务器未知error-retrying..."+"\n"+"-irc.russial33t.ru- *** 发现你的主机名"+"\n"+"\n"+"Welcome to #RUSSIAN ELITE HACKERS счастливым хакерство!"+"\n"+"- 欢迎来到蜂房——轻轻踏一步!"+"\n"+"\n"+"осторожно!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 6.
	/// </summary>
	public void XChannel6(){
		XSelectedIrcChannel=6;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.hackeroos.au (4454)"+"\n"+"-irc.hackeroos.au- ***查找你的主机名..."+"\n"+"-irc.hackeroos.au- *** 发现你的主机名"+"\n"+"\n"+"Welcome stranger!"+"\n"+"\n"+"Join #AUSTRALIA ONLINE和我们一起玩得开心!"+"\n"+"\n"+"我们太好了，我们会杀了你，然后给你留点甜甜圈!^^";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 7.
	/// </summary>
	public void XChannel7(){
		XSelectedIrcChannel=7;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.indiansquad.in (8885)"+"\n"+"***查找你的主机名..."+"\n"+"*** 发现你的主机名"+"\n"+"\n"+"Hello dear hacker friend!"+"\n"+"\n"+"We here at #INDIAN HACKING SQUAD是世界上最好的黑客但是不要被愚弄了，他们说你永远不会背叛你的敌人，但事实是你的朋友可能会首先刺伤你!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 8.
	/// </summary>
	public void XChannel8(){
		XSelectedIrcChannel=8;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.lizardsquad.io (7777)"+"\n"+"-irc.lizardsquad.io- ***查找你的主机名..."+"\n"+"-irc.lizardsquad.io- *** 发现你的主机名"+"\n"+"\n"+"为什么你好!"+"\n"+"\n"+"Join #LIZARD SQUAD 今天如果你认为你是一个糟糕的黑客!因为我们肯定知道我们是!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 9.
	/// </summary>
	public void XChannel9(){
		XSelectedIrcChannel=9;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.lulznet.uk (7337)"+"\n"+"-irc.lulznet.uk- ***查找你的主机名..."+"\n"+"-irc.lulznet.uk- *** 发现你的主机名"+"\n"+"\n"+"最淘气的黑客组织!"+"\n"+"\n"+"Join #LULZSEC UK 和我们一起玩得开心!"+"\n"+"\n"+"们会有一些严肃的笑声!哈哈我的朋友!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}
	
	/// <summary>
	/// Same pattern, for channel 10.
	/// </summary>
	public void XChannel10(){
		XSelectedIrcChannel=10;
		XChannelInfoText.GetComponent<Text>().text="*连接到 irc.syrianarmy.sy (5556)"+"\n"+"-irc.syrianarmy.sy- ***查找你的主机名..."+"\n"+"-irc.syrianarmy.sy- *** 发现你的主机名"+"\n"+"\n"+"我们是未来的军队!"+"\n"+"\n"+"Do not join #SYRIAN ELCTRONIC ARMY如果你来错了."+"\n"+"我已经警告过你了!";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}

	/// <summary>
	/// Writes all sixteen nickname slots and replaces the chat log with a two-line "now in channel,
	/// topic" header for the stored channel. Filled slots per channel are 16, 12, 12, 15, 11, 10,
	/// 11, 14, 11 and 11 for channels 1 to 10, with the rest blanked. A value outside 1 to 10
	/// matches no case, so only the two scrollbars change and the previous names stay.
	/// </summary>
	public void XUpdateChannelMembersList(){
		// The member list scrollbar goes to 1 and the chat scrollbar to 0, the opposite ends, so
		// both views start at a fixed position after each join.
		XChannelScrollBar.GetComponent<Scrollbar>().value=1f;
		XChatScrollBar.GetComponent<Scrollbar>().value=0f;
		// The first one or two names in each case carry @ or +, the IRC markers for operators and
		// voiced users, so those users head the list.
		switch(XSelectedIrcChannel){
			// Channel 1 is the only case that fills all sixteen slots.
			case 1:
			XHacker1NickText.GetComponent<Text>().text="@队长";
			XHacker2NickText.GetComponent<Text>().text="+秃鹫";
			XHacker3NickText.GetComponent<Text>().text="RTM";
			XHacker4NickText.GetComponent<Text>().text="在飞行中";
			XHacker5NickText.GetComponent<Text>().text="血斧";
			XHacker6NickText.GetComponent<Text>().text="金网络";
			XHacker7NickText.GetComponent<Text>().text="凤凰城";
			XHacker8NickText.GetComponent<Text>().text="死亡的主";
			XHacker9NickText.GetComponent<Text>().text="主要人物";
			XHacker10NickText.GetComponent<Text>().text="罗马诗人";
			XHacker11NickText.GetComponent<Text>().text="猎人";
			XHacker12NickText.GetComponent<Text>().text="俄希托斯";
			XHacker13NickText.GetComponent<Text>().text="小威胁";
			XHacker14NickText.GetComponent<Text>().text="安娜";
			XHacker15NickText.GetComponent<Text>().text="沃兹尼亚克";
			XHacker16NickText.GetComponent<Text>().text="主卡片";
			XChatContentText.GetComponent<Text>().text="* 现在在 #ANONYMOUS UNITED *"+"\n"+"* 主题是 : 我们军团!";
			break;
			
			// From here on, each case assigns string.Empty to its unused slots, because the slots
			// are shared across channels.
			case 2:
			XHacker1NickText.GetComponent<Text>().text="@黑手党的男孩";
			XHacker2NickText.GetComponent<Text>().text="+无家可归的拉莫";
			XHacker3NickText.GetComponent<Text>().text="+咒符埃塔";
			XHacker4NickText.GetComponent<Text>().text="+冈萨雷斯";
			XHacker5NickText.GetComponent<Text>().text="+斯诺登";
			XHacker6NickText.GetComponent<Text>().text="终点";
			XHacker7NickText.GetComponent<Text>().text="橘子";
			XHacker8NickText.GetComponent<Text>().text="史瓦兹";
			XHacker9NickText.GetComponent<Text>().text="黑暗但丁";
			XHacker10NickText.GetComponent<Text>().text="酸烧伤";
			XHacker11NickText.GetComponent<Text>().text="我爱你";
			XHacker12NickText.GetComponent<Text>().text="愤怒的IP";
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #UNITED HACKMERICA *"+"\n"+"* 主题是 : 我们军团!";
			break;
			
			case 3:
			XHacker1NickText.GetComponent<Text>().text="@设计";
			XHacker2NickText.GetComponent<Text>().text="+撒旦";
			XHacker3NickText.GetComponent<Text>().text="+路边花";
			XHacker4NickText.GetComponent<Text>().text="+太阳";
			XHacker5NickText.GetComponent<Text>().text="林远舟";
			XHacker6NickText.GetComponent<Text>().text="赵总";
			XHacker7NickText.GetComponent<Text>().text="苏野";
			XHacker8NickText.GetComponent<Text>().text="应饼";
			XHacker9NickText.GetComponent<Text>().text="莲花";
			XHacker10NickText.GetComponent<Text>().text="星宿";
			XHacker11NickText.GetComponent<Text>().text="花语";
			XHacker12NickText.GetComponent<Text>().text="繁星";
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #CHINESE HACKING ARMY *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			// Channel 4 has two @ entries and leaves only the last slot empty.
			case 4:
			XHacker1NickText.GetComponent<Text>().text="@图元";
			XHacker2NickText.GetComponent<Text>().text="@塞亚";
			XHacker3NickText.GetComponent<Text>().text="+缪那";
			XHacker4NickText.GetComponent<Text>().text="+米修";
			XHacker5NickText.GetComponent<Text>().text="普吉";
			XHacker6NickText.GetComponent<Text>().text="华楠";
			XHacker7NickText.GetComponent<Text>().text="南流";
			XHacker8NickText.GetComponent<Text>().text="赫利";
			XHacker9NickText.GetComponent<Text>().text="花旗";
			XHacker10NickText.GetComponent<Text>().text="格尼";
			XHacker11NickText.GetComponent<Text>().text="[杰罗]";
			XHacker12NickText.GetComponent<Text>().text="森基C";
			XHacker13NickText.GetComponent<Text>().text="化石";
			XHacker14NickText.GetComponent<Text>().text="吉安";
			XHacker15NickText.GetComponent<Text>().text="杜策";
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="*  现在在#ROMANIA HACKERSVILLE *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			// Channel 5 fills eleven slots; slots 12 to 16 are blanked.
			case 5:
			XHacker1NickText.GetComponent<Text>().text="@赫斯";
			XHacker2NickText.GetComponent<Text>().text="+汇楠";
			XHacker3NickText.GetComponent<Text>().text="撒的";
			XHacker4NickText.GetComponent<Text>().text="赫希";
			XHacker5NickText.GetComponent<Text>().text="流星";
			XHacker6NickText.GetComponent<Text>().text="天马";
			XHacker7NickText.GetComponent<Text>().text="狮子";
			XHacker8NickText.GetComponent<Text>().text="天阳";
			XHacker9NickText.GetComponent<Text>().text="黑暗但丁";
			XHacker10NickText.GetComponent<Text>().text="绿色科技";
			XHacker11NickText.GetComponent<Text>().text="柯尼斯";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #RUSSIAN ELITE HACKERS *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			// Channel 6 has the shortest list, ten names.
			case 6:
			XHacker1NickText.GetComponent<Text>().text="@法拉";
			XHacker2NickText.GetComponent<Text>().text="+杰克";
			XHacker3NickText.GetComponent<Text>().text="阿尼哒";
			XHacker4NickText.GetComponent<Text>().text="O";
			XHacker5NickText.GetComponent<Text>().text="鲁基斯";
			XHacker6NickText.GetComponent<Text>().text="非盟";
			XHacker7NickText.GetComponent<Text>().text="电子";
			XHacker8NickText.GetComponent<Text>().text="ad1er";
			XHacker9NickText.GetComponent<Text>().text="十亿字节";
			XHacker10NickText.GetComponent<Text>().text="宙斯";
			XHacker11NickText.GetComponent<Text>().text=string.Empty;
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #AUSTRALIA ONLINE *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			case 7:
			XHacker1NickText.GetComponent<Text>().text="@HelloNomad";
			XHacker2NickText.GetComponent<Text>().text="+TRISHNET";
			XHacker3NickText.GetComponent<Text>().text="Kestrel";
			XHacker4NickText.GetComponent<Text>().text="Mirage";
			XHacker5NickText.GetComponent<Text>().text="RedDesert";
			XHacker6NickText.GetComponent<Text>().text="V15HNU";
			XHacker7NickText.GetComponent<Text>().text="SHIVA";
			XHacker8NickText.GetComponent<Text>().text="StuXNet";
			XHacker9NickText.GetComponent<Text>().text="I0Ncannon";
			XHacker10NickText.GetComponent<Text>().text="CAIN";
			XHacker11NickText.GetComponent<Text>().text="ABEL";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #INDIAN HACKING SQUAD*"+"\n"+"* 主题是 :我们军团!";
			break;
			
			// Channel 8 fills fourteen slots.
			case 8:
			XHacker1NickText.GetComponent<Text>().text="@AKILL";
			XHacker2NickText.GetComponent<Text>().text="+ASTRA";
			XHacker3NickText.GetComponent<Text>().text="GOBO";
			XHacker4NickText.GetComponent<Text>().text="altMAN";
			XHacker5NickText.GetComponent<Text>().text="IO ERROR";
			XHacker6NickText.GetComponent<Text>().text="The Mentor";
			XHacker7NickText.GetComponent<Text>().text="CAMELEON";
			XHacker8NickText.GetComponent<Text>().text="JohnTheRipper";
			XHacker9NickText.GetComponent<Text>().text="CYRUS";
			XHacker10NickText.GetComponent<Text>().text="Made Man";
			XHacker11NickText.GetComponent<Text>().text="Conficker";
			XHacker12NickText.GetComponent<Text>().text="snake";
			XHacker13NickText.GetComponent<Text>().text="metaspl0it";
			XHacker14NickText.GetComponent<Text>().text="nastyLiZZie";
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #LIZZARD SQUAD *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			case 9:
			XHacker1NickText.GetComponent<Text>().text="@KAYLA";
			XHacker2NickText.GetComponent<Text>().text="+SOLO";
			XHacker3NickText.GetComponent<Text>().text="BEVAN";
			XHacker4NickText.GetComponent<Text>().text="sl1nk";
			XHacker5NickText.GetComponent<Text>().text="WEEV";
			XHacker6NickText.GetComponent<Text>().text="MyD00M";
			XHacker7NickText.GetComponent<Text>().text="PoisonIvy";
			XHacker8NickText.GetComponent<Text>().text="Cobalt Strike";
			XHacker9NickText.GetComponent<Text>().text="ReaveR";
			XHacker10NickText.GetComponent<Text>().text="Hash D0G";
			XHacker11NickText.GetComponent<Text>().text="LorD";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #LULZSEC UK *"+"\n"+"* 主题是 :我们军团!";
			break;
			
			// Last case; any higher channel number falls through the switch with no change.
			case 10:
			XHacker1NickText.GetComponent<Text>().text="@Analyzer";
			XHacker2NickText.GetComponent<Text>().text="+T Flow";
			XHacker3NickText.GetComponent<Text>().text="JUDE";
			XHacker4NickText.GetComponent<Text>().text="a m a d";
			XHacker5NickText.GetComponent<Text>().text="DARDAR";
			XHacker6NickText.GetComponent<Text>().text="Pharaoh";
			XHacker7NickText.GetComponent<Text>().text="Fizzer";
			XHacker8NickText.GetComponent<Text>().text="Slammer";
			XHacker9NickText.GetComponent<Text>().text="baNNaNa";
			XHacker10NickText.GetComponent<Text>().text="airCrackNG";
			XHacker11NickText.GetComponent<Text>().text="OSSAMA";
			XHacker12NickText.GetComponent<Text>().text=string.Empty;
			XHacker13NickText.GetComponent<Text>().text=string.Empty;
			XHacker14NickText.GetComponent<Text>().text=string.Empty;
			XHacker15NickText.GetComponent<Text>().text=string.Empty;
			XHacker16NickText.GetComponent<Text>().text=string.Empty;
			XChatContentText.GetComponent<Text>().text="* 现在在 #SYRIAN ELECTRONIC ARMY *"+"\n"+"* 主题是 :我们军团!";
			break;
		}
	}

	/// <summary>
	/// On first activation Unity runs OnEnable before Start, so Start writes the same intro state a
	/// second time. It shows the channel list, hides the chat, sets the help text and scrolls the
	/// info text to its reset position.
	/// </summary>
	void Start () {
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);
		// Intro help text shown until a channel is picked. It explains how to select and join, and
		// notes that some channels restrict entry.
		XChannelInfoText.GetComponent<Text>().text="选择一个通道来查看更多信息。然后按[输入]按钮加入对话!"+"\n"+"\n"+"在IRC上，你可以与其他黑客进行交互;找工作，买卖特殊的软件和硬件."+"\n"+"\n"+"注意，这还只是一个示例，你可以在等待下周的更新时玩一个游戏?"+"\n"+"\n"+"向下滚动"+"\n"+"阅读更多!"+"\n"+"\n"+"有些IRC频道非常关注他们的用户。通常，如果您没有足够的黑客XP或排名，您将被禁止后不久进入。同样的规则也适用于与人聊天。有些黑客只会在你证明你值得他们花时间的时候才会攻击你.";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
	}

	/// <summary>
	/// Runs every time the object is enabled, including re-opening the panel. It puts the view back
	/// on the channel list and intro text without touching XSelectedIrcChannel or the member slots.
	/// </summary>
	public void OnEnable(){
		XChannelsPanel.SetActive(true);
		XChatPanel.SetActive(false);
		XChannelInfoText.GetComponent<Text>().text="选择一个通道来查看更多信息。然后按[输入]按钮加入对话!"+"\n"+"\n"+"在IRC上，你可以与其他黑客进行交互;找工作，买卖特殊的软件和硬件."+"\n"+"\n"+"注意，这还只是一个示例，你可以在等待下周的更新时玩一个游戏?"+"\n"+"\n"+"向下滚动"+"\n"+"阅读更多!"+"\n"+"\n"+"有些IRC频道非常关注他们的用户。通常，如果您没有足够的黑客XP或排名，您将被禁止后不久进入.同样的规则也适用于与人聊天.有些黑客只会在你证明你值得他们花时间的时候才会攻击你.";
		XChannelInfoScrollBar.GetComponent<Scrollbar>().value=1f;
		// Expanding here, not in Start, means the panel regains its wide layout on every
		// re-enable, even if XRetractIRC was used earlier.
		XExpandIRC();
	}

	/// <summary>
	/// Empty per-frame hook; all changes come from the button handlers and the enable/start
	/// callbacks.
	/// </summary>
	void Update () {
	}
}

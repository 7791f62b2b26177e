using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// AnonHQ program: the welcome panel, the wireless connection status and the selected item. Items
/// follow the order of the new-item counters: 1 missions, 2 store, 3 ranking, 4 news.
/// </summary>
public class XAnonHQControl : MonoBehaviour {

	public GameObject XWelcomePanel;
	public GameObject XConnectionStatusText;
	public GameObject XLink2;
	public GameObject XLink3;
	public int XSelectedAnonHQItem;
	public int XisConnectedTo;
	/// <summary>
	/// While true the status is kept current every frame.
	/// </summary>
	public bool XMonitorConnection;

	public void XExpandWelcomePanel()
	{
		XWelcomePanel.SetActive(true);
	}

	public void XRetractWelcomePanel()
	{
		XWelcomePanel.SetActive(false);
	}

	/// <summary>
	/// Same key and meaning as the desktop's wireless icons: 0 is not connected.
	/// </summary>
	public void XUpdateConnectionStatus()
	{
		XisConnectedTo = PlayerPrefs.GetInt("XisConnectedTo");
		if (XisConnectedTo == 0)
		{
			XConnectionStatusText.GetComponent<Text>().text = "无线网络 : 未连接";
		}
		else
		{
			XConnectionStatusText.GetComponent<Text>().text = "无线网络 : 已连接";
		}
	}

	public void XRankingButton()
	{
		XSelectedAnonHQItem = 3;
		XLink2.SetActive(false);
		XLink3.SetActive(true);
	}

	public void XShoppingButton()
	{
		XSelectedAnonHQItem = 2;
		XLink3.SetActive(false);
		XLink2.SetActive(true);
	}

	// Update is called once per frame
	void Update () {
		if (XMonitorConnection)
		{
			XUpdateConnectionStatus();
		}
	}
}

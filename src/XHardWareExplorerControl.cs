using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hardware explorer: the seven motherboard slots and the disk space, read from the save on each
/// update.
/// </summary>
public class XHardWareExplorerControl : MonoBehaviour {

	public GameObject XMBSlot1Text;
	public GameObject XMBSlot2Text;
	public GameObject XMBSlot3Text;
	public GameObject XMBSlot4Text;
	public GameObject XMBSlot5Text;
	public GameObject XMBSlot6Text;
	public GameObject XMBSlot7Text;
	public GameObject XDiskSpaceText;
	public int XTotalDiskSpace;
	public int XFreeDiskSpace;

	public void XUpdateHardWareExplorer()
	{
		// A slot never saved reads as an empty string, leaving only its label.
		XMBSlot1Text.GetComponent<Text>().text = "插槽 1 : " + PlayerPrefs.GetString("XMBSlot1");
		XMBSlot2Text.GetComponent<Text>().text = "插槽 2 : " + PlayerPrefs.GetString("XMBSlot2");
		XMBSlot3Text.GetComponent<Text>().text = "插槽 3 : " + PlayerPrefs.GetString("XMBSlot3");
		XMBSlot4Text.GetComponent<Text>().text = "插槽 4 : " + PlayerPrefs.GetString("XMBSlot4");
		XMBSlot5Text.GetComponent<Text>().text = "插槽 5 : " + PlayerPrefs.GetString("XMBSlot5");
		XMBSlot6Text.GetComponent<Text>().text = "插槽 6 : " + PlayerPrefs.GetString("XMBSlot6");
		XMBSlot7Text.GetComponent<Text>().text = "插槽 7 : " + PlayerPrefs.GetString("XMBSlot7");
		// Kept in fields as well, unchanged until the next update.
		XTotalDiskSpace = PlayerPrefs.GetInt("XTotalDiskSpace");
		XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");
		// Free before total: free 120 and total 500 give "磁盘空间 : 120 / 500 GB". Missing keys show
		// 0.
		XDiskSpaceText.GetComponent<Text>().text = "磁盘空间 : " + XFreeDiskSpace + " / " + XTotalDiskSpace + " GB";
	}
}

/*
 * Runs an in-game store with a software section and a hardware section. Category methods record
 * the selected category and write its label and tip. The select methods open that category's
 * listing, item methods record the selected item and show its text, and the buy methods charge for
 * it. Cash, free and total disk space, ownership flags and motherboard slot contents live in
 * PlayerPrefs, and every buy and funds refresh reads them back first, so the fields here are
 * working copies. The two store buttons repoint the shared category, tip and funds text fields at
 * one section's widgets, so they must run before the category methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class XStoreScript : MonoBehaviour
{
    /// <summary>
    /// Message box shown after a successful purchase; its XDeskTopMessageControl component supplies
    /// the title and body text objects that the buy paths fill in.
    /// </summary>
    public GameObject XDeskTopMessageBox;
    /// <summary>
    /// Disk space in GB, loaded from PlayerPrefs at the start of each buy. A software buy lowers
    /// free space by the program's size, and a disk buy raises both values by 500.
    /// </summary>
    public int XTotalDiskSpace;
    public int XFreeDiskSpace;

    /// <summary>
    /// Ownership flags for the three programs. The buy paths treat 0 as not owned and save 1 after
    /// a purchase; any nonzero value is refused as already owned.
    /// </summary>
    public int XPlayerHasXWifiCracker1;
    public int XPlayerHasXWifiCracker2;
    public int XPlayerHasXNetAnalyzer;
    /// <summary>
    /// Re-read from the XPlayerCash preference before it is shown or spent, so a change made only
    /// to this field is overwritten on the next read.
    /// </summary>
    public float XPlayerCash;

    public GameObject XSoftWareScrollBar;
    public GameObject XHardWareScrollBar;

    /// <summary>
    /// One listing per software category 1 to 5; XSoftWareStoreSelect hides all five and then shows
    /// the one for the selected category.
    /// </summary>
    public GameObject XSoftWareContent1;
    public GameObject XSoftWareContent2;
    public GameObject XSoftWareContent3;
    public GameObject XSoftWareContent4;
    public GameObject XSoftWareContent5;

    public GameObject XSoftWareRepoTitle;
    public GameObject XHardWareRepoTitle;

    public GameObject XSoftWareMoreInfoPanel;
    public GameObject XHardWareMoreInfoPanel;

    /// <summary>
    /// Each repo panel lists a category's items, and each store panel holds that section's category
    /// buttons; the select and back methods show one and hide the other.
    /// </summary>
    public GameObject XSoftWareRepo;
    public GameObject XHardWareRepo;

    public GameObject XHardWareStore;
    public GameObject XSoftWareStore;

    public GameObject XStoreMainPanel;
    public GameObject XStoreHolder;

    public GameObject XSoftWareCategory;
    public GameObject XHardWareCategory;
    /// <summary>
    /// XStoreCategory, XStoreTipText and XStoreFundsText are replaced by the hardware or software
    /// set when a section opens, so later writes land on that section's widgets.
    /// </summary>
    public GameObject XStoreCategory;

    public GameObject XSoftWareTipText;
    public GameObject XHardWareTipText;
    public GameObject XStoreTipText;

    public GameObject XSoftWareFundsText;
    public GameObject XHardWareFundsText;
    public GameObject XStoreFundsText;

    public GameObject XHardWareRepoFundsText;
    public GameObject XSoftWareRepoFundsText;

    public GameObject XHardWareRepoShortText;
    public GameObject XSoftWareRepoShortText;

    public GameObject XHardWareRepoLongText;
    public GameObject XSoftWareRepoLongText;

    /// <summary>
    /// Selections start at 1. Category methods set the category numbers, and item methods set the
    /// item numbers read by the select and buy switches.
    /// </summary>
    public int XSelectedHardWareCategory = 1;
    public int XSelectedSoftWareCategory = 1;
    public int XSelectedHardWareItem = 1;
    public int XSelectedSoftWareItem = 1;

    /// <summary>
    /// Saved contents of motherboard slots 1 to 7. The hardware buy counts a slot as free only when
    /// it holds exactly "XEmpty", and it writes "XHDD1" into the slot it fills.
    /// </summary>
    public string XMBSlot1;
    public string XMBSlot2;
    public string XMBSlot3;
    public string XMBSlot4;
    public string XMBSlot5;
    public string XMBSlot6;
    public string XMBSlot7;

    //SOFTWARE ITEMS

    public void XItemXWifiCracker1()
    {
        // Wireless category item 1: the buy path charges 100 and needs 50 GB free.
        XSelectedSoftWareItem = 1;
        XSoftWareRepoShortText.GetComponent<Text>().text = "X WIFI破解1.0";
        XSoftWareRepoLongText.GetComponent<Text>().text = "价格:100美元-小而快的\n大小:50 GB\nX WIFI CRACKER是破解XEP加密WIFI密钥的最佳产品!";
    }

    public void XItemXWifiCracker2()
    {
        // The buy path for item 2 charges this price and checks this size: 300 and 100 GB.
        XSelectedSoftWareItem = 2;
        XSoftWareRepoShortText.GetComponent<Text>().text = "X WIFI破解2.0";
        XSoftWareRepoLongText.GetComponent<Text>().text = "价格:300美元-更大是更好的\n大小:100 GB\nX WIFI CRACKER 2.0 -用于XPA和XPA2加密WIFI密钥!";
    }

    public void XItemXNetAnalyser()
    {
        // The number 1 is reused because the buy switch finds this program under category 2, item
        // 1. Which program gets bought therefore depends on the category selected earlier.
        XSelectedSoftWareItem = 1;
        XSoftWareRepoShortText.GetComponent<Text>().text = "NET分析器";
        XSoftWareRepoLongText.GetComponent<Text>().text = "价格:300美元——在调查网络用户时，使用100 GB的\nBEST工具!";
    }


    public void XUpdateHardWareRepoFunds()
    {
        // Reads cash from PlayerPrefs rather than the field, so the text shows the saved amount;
        // callers must save new cash before calling this.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XHardWareRepoFundsText.GetComponent<Text>().text = "资金\n" + XPlayerCash.ToString() + " $";
    }

    public void XUpdateSoftWareRepoFunds()
    {
        // Software-repo counterpart of the method above; the buy paths call it right after saving
        // the reduced cash.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XSoftWareRepoFundsText.GetComponent<Text>().text = "资金\n" + XPlayerCash.ToString() + " $";
    }


    //HARDWARE ITEMS

    public void XHardWare1()
    {
        // Item methods set only the selection and the detail text. The hardware buy has a case for
        // item 1 alone (charges 100, adds 500 GB), so after items 2 to 8 a buy changes nothing.
        XSelectedHardWareItem = 1;
        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "价格:100美元——小而快，如果你不介意在主板上浪费存储槽的话!";
    }

    public void XHardWare2()
    {
        XSelectedHardWareItem = 2;
        XHardWareRepoShortText.GetComponent<Text>().text = "1 TB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "价格:150美元-一个更大版本的500gb硬盘，价格稍低/ GB…";
    }

    public void XHardWare3()
    {
        XSelectedHardWareItem = 3;
        XHardWareRepoShortText.GetComponent<Text>().text = "2 TB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "价格:250美元-你的最佳价格-空间-插槽使用-偏见的选择! ";
    }

    public void XHardWare4()
    {
        XSelectedHardWareItem = 4;
        XHardWareRepoShortText.GetComponent<Text>().text = "4 TB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "价格:300美元——这是我们店目前最大的价格!";
    }

    public void XHardWare5()
    {
        // Items 5 to 8 show the same 500 GB wording and differ only in the stored item number.
        XSelectedHardWareItem = 5;
        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "500gb硬盘——小而快，如果你不介意在主板上浪费一个存储槽的话.";
    }

    public void XHardWare6()
    {
        XSelectedHardWareItem = 6;
        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "500gb硬盘-小而快，如果你不介意在你的主板上浪费一个存储槽…";
    }

    public void XHardWare7()
    {
        XSelectedHardWareItem = 7;
        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "500gb硬盘-小而快，如果你不介意在你的主板上浪费一个存储槽…";
    }

    public void XHardWare8()
    {
        XSelectedHardWareItem = 8;
        XHardWareRepoShortText.GetComponent<Text>().text = "500 GB\nSDD磁盘";
        XHardWareRepoLongText.GetComponent<Text>().text = "500gb硬盘-小而快，如果你不介意在你的主板上浪费一个存储槽…";
    }


    /// <summary>
    /// Showing the listing and hiding the detail panel, here and in the three methods below, keeps
    /// exactly one of the pair visible.
    /// </summary>
    public void XSoftWareLessInfo()
    {
        XSoftWareRepo.SetActive(true);
        XSoftWareMoreInfoPanel.SetActive(false);
    }

    public void XHardWareLessInfo()
    {
        XHardWareRepo.SetActive(true);
        XHardWareMoreInfoPanel.SetActive(false);
    }

    public void XSoftWareMoreInfo()
    {
        XSoftWareRepo.SetActive(false);
        XSoftWareMoreInfoPanel.SetActive(true);
    }

    public void XardWareMoreInfo()
    {
        XHardWareRepo.SetActive(false);
        XHardWareMoreInfoPanel.SetActive(true);
    }

    public void XSoftWareBuyIt()
    {
        // Every value is reloaded from PlayerPrefs first, so the checks compare against saved
        // state rather than whatever the fields last held.
        XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
        XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
        XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");


        // Dispatches on category, then item. Category 1 items 1 and 2 are the two crackers, and
        // category 2 item 1 is the analyser; any other pair matches no case and nothing is saved.
        switch (XSelectedSoftWareCategory)
        {
            case 1:
                switch (XSelectedSoftWareItem)
                {
                    case 1:
                        // Checks run in the order money, ownership, then disk space, and only the
                        // first failure's message is shown; a player who owns the program but
                        // lacks cash sees the money message.
                        if (XPlayerCash >= 100f)
                        {
                            if (XPlayerHasXWifiCracker1 == 0)
                            {
                                if (XFreeDiskSpace >= 50)
                                {
                                    // Example: cash 250 and 80 GB free pass every check and leave
                                    // cash 150 and 30 GB free, with the ownership flag saved as 1.
                                    XPlayerHasXWifiCracker1 = 1;
                                    XPlayerCash = XPlayerCash - 100f;
                                    PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 1);
                                    PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                    // Comes after the cash is saved because it re-reads the
                                    // preference; run earlier, it would display the old amount.
                                    XUpdateSoftWareRepoFunds();
                                    XFreeDiskSpace = XFreeDiskSpace - 50;
                                    PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                                    XDeskTopMessageBox.SetActive(true);
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "你现在可以从开始菜单中运行X-WIFI CRACKER 1.0。!";
                                    // GameObject.Find returns only an active object with this
                                    // exact name. If none exists, the chained GetComponent call
                                    // throws after the purchase has already been saved.
                                    GameObject.Find("XStartPanel").GetComponent<XStartPanelControl>().XUpdateStartPanel();
                                }
                                else
                                {
                                    // Failure branches replace only the detail text and write no
                                    // preference.
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "您的磁盘上没有足够的空闲空间!购买额外的存储磁盘!";
                                }
                            }
                            else
                            {
                                XSoftWareRepoLongText.GetComponent<Text>().text = "你们都有这个软件!";
                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "你没有足够的钱买这个软件!";
                        }
                        break;

                    case 2:
                        // The price check and the deduction both use the listed 300, and the disk
                        // check the listed 100 GB.
                        if (XPlayerCash >= 300f)
                        {
                            if (XPlayerHasXWifiCracker2 == 0)
                            {
                                if (XFreeDiskSpace >= 100)
                                {
                                    // Same sequence as item 1 with 300 and 100 GB: cash 400 and
                                    // 150 GB free become 100 and 50 GB.
                                    XPlayerHasXWifiCracker2 = 1;
                                    XPlayerCash = XPlayerCash - 300f;
                                    PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 1);
                                    PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                    XUpdateSoftWareRepoFunds();
                                    XFreeDiskSpace = XFreeDiskSpace - 100;
                                    PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                                    XDeskTopMessageBox.SetActive(true);
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "你现在可以从开始菜单中运行X-WIFI CRACKER 2.0。!";
                                    GameObject.Find("XStartPanel").GetComponent<XStartPanelControl>().XUpdateStartPanel();
                                }
                                else
                                {
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "您的磁盘上没有足够的空闲空间!购买额外的存储磁盘!";
                                }
                            }
                            else
                            {
                                XSoftWareRepoLongText.GetComponent<Text>().text = "你们都拥有这个软件!";
                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "你没有足够的钱买这个软件!";
                        }
                        break;
                }
                break;
            // Category 2 item 1 is the analyser, priced and sized like the second cracker but
            // tracked by its own ownership flag.
            case 2:
                switch (XSelectedSoftWareItem)
                {
                    case 1:
                        if (XPlayerCash >= 300f)
                        {
                            if (XPlayerHasXNetAnalyzer == 0)
                            {
                                if (XFreeDiskSpace >= 100)
                                {
                                    XPlayerHasXNetAnalyzer = 1;
                                    XPlayerCash = XPlayerCash - 300f;
                                    PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 1);
                                    PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                                    XUpdateSoftWareRepoFunds();
                                    XFreeDiskSpace = XFreeDiskSpace - 100;
                                    PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                                    XDeskTopMessageBox.SetActive(true);
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                                    XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "现在可以从开始菜单运行NET ANALYZER 1.0!";
                                    GameObject.Find("XStartPanel").GetComponent<XStartPanelControl>().XUpdateStartPanel();
                                }
                                else
                                {
                                    XSoftWareRepoLongText.GetComponent<Text>().text = "您的磁盘上没有足够的空闲空间!购买额外的存储磁盘!";
                                }
                            }
                            else
                            {
                                XSoftWareRepoLongText.GetComponent<Text>().text = "你们都有这个软件!";
                            }
                        }
                        else
                        {
                            XSoftWareRepoLongText.GetComponent<Text>().text = "你没有足够的钱买这个软件!";
                        }
                        break;
                }
                break;
        }
    }

    public void XardWareBuyIt()
    {
        // Loads cash, both disk totals and all seven slots, though only slots 2, 4 and 6 are
        // tested below.
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        XTotalDiskSpace = PlayerPrefs.GetInt("XTotalDiskSpace");
        XFreeDiskSpace = PlayerPrefs.GetInt("XFreeDiskSpace");
        XMBSlot1 = PlayerPrefs.GetString("XMBSlot1");
        XMBSlot2 = PlayerPrefs.GetString("XMBSlot2");
        XMBSlot3 = PlayerPrefs.GetString("XMBSlot3");
        XMBSlot4 = PlayerPrefs.GetString("XMBSlot4");
        XMBSlot5 = PlayerPrefs.GetString("XMBSlot5");
        XMBSlot6 = PlayerPrefs.GetString("XMBSlot6");
        XMBSlot7 = PlayerPrefs.GetString("XMBSlot7");

        // Switches on the item number only, not on the hardware category; item 1 is the sole case.
        switch (XSelectedHardWareItem)
        {
            case 1:
                if (XPlayerCash >= 100f)
                {
                    // Slots 2, 4 and 6 are tried in that order, and the disk goes into the first
                    // one holding "XEmpty". If all three are taken, the slot message is shown and
                    // nothing is saved.
                    if (XMBSlot2 == "XEmpty")
                    {
                        XMBSlot2 = "XHDD1";
                        // Example: total 200, free 30 and cash 150 become total 700, free 530 and
                        // cash 50, and the message reports 530 GB free.
                        XTotalDiskSpace = XTotalDiskSpace + 500;
                        XFreeDiskSpace = XFreeDiskSpace + 500;
                        XPlayerCash = XPlayerCash - 100f;
                        PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                        PlayerPrefs.SetString("XMBSlot2", XMBSlot2);
                        // Runs after the cash is saved because it reads cash back from
                        // PlayerPrefs.
                        XUpdateHardWareRepoFunds();
                        XDeskTopMessageBox.SetActive(true);
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "您现在有 " + XFreeDiskSpace + " GB的空闲磁盘空间!";

                    }
                    else if (XMBSlot4 == "XEmpty")
                    {
                        // Matches the slot 2 branch except for the slot that is written and saved.
                        XMBSlot4 = "XHDD1";
                        XTotalDiskSpace = XTotalDiskSpace + 500;
                        XFreeDiskSpace = XFreeDiskSpace + 500;
                        XPlayerCash = XPlayerCash - 100f;
                        PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                        PlayerPrefs.SetString("XMBSlot4", XMBSlot4);
                        XUpdateHardWareRepoFunds();
                        XDeskTopMessageBox.SetActive(true);
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "您现在有 " + XFreeDiskSpace + " GB的空闲磁盘空间!";

                    }
                    else if (XMBSlot6 == "XEmpty")
                    {
                        XMBSlot6 = "XHDD1";
                        XTotalDiskSpace = XTotalDiskSpace + 500;
                        XFreeDiskSpace = XFreeDiskSpace + 500;
                        XPlayerCash = XPlayerCash - 100f;
                        PlayerPrefs.SetInt("XTotalDiskSpace", XTotalDiskSpace);
                        PlayerPrefs.SetInt("XFreeDiskSpace", XFreeDiskSpace);
                        PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
                        PlayerPrefs.SetString("XMBSlot6", XMBSlot6);
                        XUpdateHardWareRepoFunds();
                        XDeskTopMessageBox.SetActive(true);
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "物品购买!";
                        XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "YOU NOW HAVE " + XFreeDiskSpace + " GB的空闲磁盘空间!";

                    }
                    else
                    {
                        XHardWareRepoLongText.GetComponent<Text>().text = "在你的主板上没有免费的插槽!";
                    }
                }
                else
                {
                    // Money is checked before the slots, so a player short of cash sees this
                    // message even when all three slots are full.
                    XHardWareRepoLongText.GetComponent<Text>().text = "你没有足够的钱买这个硬件!";
                }
                break;
        }
    }

    public void XSoftWarePreview()
    {

    }

    public void XBackToSoftWareStore()
    {
        // Returns from a listing to the category buttons and refreshes both funds texts, since a
        // purchase may have changed cash while the listing was open.
        XSoftWareRepo.SetActive(false);
        XSoftWareStore.SetActive(true);
        XUpdateStoreFunds();
        XUpdateSoftWareRepoFunds();
    }

    public void XBackToHardWareStore()
    {
        XHardWareRepo.SetActive(false);
        XHardWareStore.SetActive(true);
        XUpdateStoreFunds();
        XUpdateHardWareRepoFunds();
    }

    public void XUpdateStoreFunds()
    {
        XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
        // Writes to whichever funds text the last store button assigned, and uses two line breaks
        // where the repo texts use one.
        XStoreFundsText.GetComponent<Text>().text = "资金\n\n" + XPlayerCash.ToString() + " $";
    }

    public void XSoftWareStoreSelect()
    {
        // Every content panel is hidden first so that only the selected category's listing stays
        // visible. For a category outside 1 to 5, all stay hidden and the store panel stays open.
        XUpdateSoftWareRepoFunds();
        XSoftWareContent1.SetActive(false);
        XSoftWareContent2.SetActive(false);
        XSoftWareContent3.SetActive(false);
        XSoftWareContent4.SetActive(false);
        XSoftWareContent5.SetActive(false);
        // Setting the scrollbar to 1, one end of its 0-to-1 range, makes each listing open at the
        // same scroll position.
        XSoftWareScrollBar.GetComponent<Scrollbar>().value = 1;
        switch (XSelectedSoftWareCategory)
        {
            case 1:
                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "无线相关软件";
                XSoftWareContent1.SetActive(true);
                break;
            case 2:
                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "网络相关的软件";
                XSoftWareContent2.SetActive(true);
                break;
            case 3:
                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "分析和利用软件";
                XSoftWareContent3.SetActive(true);
                break;
            case 4:
                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "其他软件";
                XSoftWareContent4.SetActive(true);
                break;
            case 5:
                XSoftWareStore.SetActive(false);
                XSoftWareRepo.SetActive(true);
                XSoftWareRepoTitle.GetComponent<Text>().text = "特殊的软件";
                XSoftWareContent5.SetActive(true);
                break;
        }

    }

    public void XHardWareStoreSelect()
    {
        // Only category 1 (disks) opens the hardware listing. Categories 2 to 5 leave the store
        // open and overwrite the category label and tip with a placeholder message.
        XUpdateHardWareRepoFunds();
        XHardWareScrollBar.GetComponent<Scrollbar>().value = 1;
        switch (XSelectedHardWareCategory)
        {
            case 1:
                XHardWareStore.SetActive(false);
                XHardWareRepo.SetActive(true);
                break;
            case 2:
                XStoreCategory.GetComponent<Text>().text = "只是一个\n示例";
                XStoreTipText.GetComponent<Text>().text = "这个游戏仍然是一个测试!看看下周的更新!";
                break;
            case 3:
                XStoreCategory.GetComponent<Text>().text = "只是一个\n示例";
                XStoreTipText.GetComponent<Text>().text = "这个游戏仍然是一个测试!看看下周的更新!";
                break;
            case 4:
                XStoreCategory.GetComponent<Text>().text = "只是一个\n示例";
                XStoreTipText.GetComponent<Text>().text = "这个游戏仍然是一个测试!看看下周的更新!";
                break;
            case 5:
                XStoreCategory.GetComponent<Text>().text = "只是一个\n示例";
                XStoreTipText.GetComponent<Text>().text = "这个游戏仍然是一个测试!看看下周的更新!";
                break;
        }

    }

    public void XWifiSoftware()
    {
        // Stores the number that XSoftWareStoreSelect reads and writes through the shared
        // XStoreCategory and XStoreTipText fields, so the software store button must already have
        // run.
        XSelectedSoftWareCategory = 1;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "无线\n软件";
        XStoreTipText.GetComponent<Text>().text = "无线相关软件-密码破解!";
    }

    public void XNetworkingSoftWare()
    {
        XSelectedSoftWareCategory = 2;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "网络\n软件";
        XStoreTipText.GetComponent<Text>().text = "用于一般网络任务的软件，如跟踪和欺骗!";
    }

    public void XAnalysisSoftWare()
    {
        XSelectedSoftWareCategory = 3;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "分析\n软件";
        XStoreTipText.GetComponent<Text>().text = "广泛的分析和开发相关的软件!";
    }

    public void XOtherSoftWare()
    {
        XSelectedSoftWareCategory = 4;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "其他\n软件";
        XStoreTipText.GetComponent<Text>().text = "你每天的黑客任务的其他有用软件的列表!";
    }

    public void XSpecialSoftWare()
    {
        XSelectedSoftWareCategory = 5;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "特殊\n软件";
        XStoreTipText.GetComponent<Text>().text = "特殊情况专用软件!";
    }

    public void XHDD()
    {
        // Hardware category numbers feed XHardWareStoreSelect, where only 1 opens a listing; the
        // label and tip go to the widgets set by the hardware store button.
        XSelectedHardWareCategory = 1;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "磁盘\n软件";
        XStoreTipText.GetComponent<Text>().text = "购买硬盘驱动器和其他存储设备，以便存储越来越大的文件!";
    }

    public void XRAM()
    {
        XSelectedHardWareCategory = 2;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "RAM\n(内存)";
        XStoreTipText.GetComponent<Text>().text = "增加你的机器的内存以运行更大更复杂的黑客软件!";
    }

    public void XCPU()
    {
        XSelectedHardWareCategory = 3;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "CPU\n(处理器)";
        XStoreTipText.GetComponent<Text>().text = "提高CPU速度可以让你更快地破解密码!";
    }

    public void XNET()
    {
        XSelectedHardWareCategory = 4;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "网络\n硬件";
        XStoreTipText.GetComponent<Text>().text = "购买更快更长的网络设备以统治互联网!";
    }

    public void XMOTHERBOARDS()
    {
        XSelectedHardWareCategory = 5;
        XUpdateStoreFunds();
        XStoreCategory.GetComponent<Text>().text = "主板\n硬件";
        XStoreTipText.GetComponent<Text>().text = "购买一个更好的主板将增加你的硬件最大容量!";
    }


    public void XStoreBackToMainStoreButton()
    {
        // Restores the desktop icons and returns to the store's main panel. Both sections are
        // hidden so the next visit starts from the section chooser.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        XStoreMainPanel.SetActive(true);
        XHardWareStore.SetActive(false);
        XSoftWareStore.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XNonStartAreaMethod2();
    }

    public void XHardWareStoreButton()
    {
        // Repoints the shared category, tip and funds fields at the hardware widgets before
        // anything writes to them; XUpdateStoreFunds then fills the hardware funds text.
        XStoreCategory = XHardWareCategory;
        XStoreTipText = XHardWareTipText;
        XStoreFundsText = XHardWareFundsText;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        XStoreMainPanel.SetActive(false);
        XHardWareStore.SetActive(true);
        XUpdateStoreFunds();
    }

    public void XSoftWareStoreButton()
    {
        // Software counterpart; afterwards the category methods and funds updates write to the
        // software store's widgets.
        XStoreCategory = XSoftWareCategory;
        XStoreTipText = XSoftWareTipText;
        XStoreFundsText = XSoftWareFundsText;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        XStoreMainPanel.SetActive(false);
        XSoftWareStore.SetActive(true);
        XUpdateStoreFunds();
    }

    public void XStoreExitButton()
    {
        // Resets the main panel before hiding the holder so the store reopens on it, then hands
        // control to the desktop and ANONHQ objects found by name.
        XStoreMainPanel.SetActive(true);
        XStoreHolder.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XAnonHQButton();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XAnonHQ.SetActive(true);
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XShoppingButton();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

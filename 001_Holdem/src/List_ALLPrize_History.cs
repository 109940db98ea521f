/*
 * A scrolling history of prize-box openings that loads more pages as the last row comes into view.
 * initialize gives the list to a CUIListView through its count and update callbacks. OnUpdateItem
 * fills one Cell_One_Prize per row with avatar, name, local time and a description built from box
 * type and issue status. When the last loaded row is drawn, it asks the server for the next page
 * with a TotalPPC packet. Refresh redraws the rows from AllInfo.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;
public class List_ALLPrize_History : MonoBehaviour {

    /// <summary>
    /// Set to 1 in Start and advanced each time a next page is requested; it is the page number
    /// sent in TotalPPC.
    /// </summary>
    int CurrentPageNum ;
    List<TPPCInfo> AllInfo;
    public CUIListView listView;
    /// <summary>
    /// The page size used to work out which page follows the loaded rows.
    /// </summary>
    int itemPerPage = 30;
	void Start () {
        CurrentPageNum = 1;
	}
	
	void Update () {
	
	}

    public void initialize(List<TPPCInfo> _tinfo)
    {
        AllInfo = _tinfo;
        listView.OnUpdateItem = OnUpdateItem;
        listView.OnGetItemCount = OnGetItemCount;
        listView.Init();
    }

    public int OnGetItemCount()
    {
        return AllInfo.Count;
    }

    public void Refresh()
    {
        listView.Refresh();
    }

    public void RequestNextPage()
    {
        Packet packet = new Packet();
        packet.type = Packet.Type.TotalPPC;
        TotalPPC req = new TotalPPC();
        req.page = CurrentPageNum;
        packet.AppendValue(req);
        
        GameClient.Get().SendPacket(packet);
    }

    public void OnUpdateItem(int _index , GameObject _obj)
    {
        Cell_One_Prize _item = _obj.GetComponent<Cell_One_Prize>();
        var Count = AllInfo.Count;
        // With 30 rows, drawing index 29 gives page 30 / 30 + 1 = 2, which is above 1, so page 2
        // is requested. With 45 rows the result is again 2, so no repeat request is made.
        if(_index+1 == Count)
        {
            int tmppage = (Count/itemPerPage)+1;
            if(tmppage > CurrentPageNum )
            {
                CurrentPageNum = tmppage;
                RequestNextPage();
            }
        }
        var minfo = AllInfo[_index];
        // openDate is treated as seconds since the Unix epoch; the long literal keeps the
        // multiplication in long, and the result is shown in local time.
        long _date =minfo.openDate * 1000L;
        var dt = new System.DateTime(1970,1,1,0,0,0,System.DateTimeKind.Utc);
        var newdt = dt.AddMilliseconds(_date);
        var localdt = newdt.ToLocalTime();
        string strBoxType = string.Empty;
        // Box types map to localized names, with codes 2001 to 2006 grouped in pairs with silver,
        // gold and platinum; any other type leaves the name empty.
        if (minfo.itemType == Constants.BRONZE_BOX)
        {
            strBoxType = Localization.Get("P00419");
        }
        else if (minfo.itemType == Constants.SILVER_BOX || minfo.itemType == 2001 || minfo.itemType == 2002)
        {
            strBoxType = Localization.Get("P00420");
        }
        else if (minfo.itemType == Constants.GOLD_BOX || minfo.itemType == 2003 || minfo.itemType == 2004)
        {
            strBoxType = Localization.Get("P00421");
        }
        else if (minfo.itemType == Constants.PLATINUM_BOX || minfo.itemType == 2005 || minfo.itemType == 2006)
        {
            strBoxType = Localization.Get("P00422");
        }
        else if (minfo.itemType == Constants.BRONZE_PLUS_BOX)
        {
            strBoxType = Localization.Get("P00834");
        }
        else if (minfo.itemType == Constants.SILVER_PLUS_BOX)
        {
            strBoxType = Localization.Get("P00835");
        }
        else if (minfo.itemType == Constants.GOLD_PLUS_BOX)
        {
            strBoxType = Localization.Get("P00836");
        }
        else if (minfo.itemType == Constants.PLATINUM_PLUS_BOX)
        {
            strBoxType = Localization.Get("P00837");
		}


        TextureManager.Get().LoadImage(minfo.@base.imageURL, _item.texture);
        _item.label_username.text = minfo.@base.name;
        _item.label_timestamp.text = localdt.ToString();
        // Statuses 1 and 2 describe an issued prize. A serialCode longer than one character shows
        // ppcName, and otherwise a fallback text is shown. Any other status shows the point
        // amount.
        if (minfo.issueStatus == 1 || minfo.issueStatus == 2)
        {
            if (minfo.serialCode.Length > 1)   //코드가 있는 경우
            {
                _item.label_desc.text = string.Format("<{2} {3}> {0} {1}", Localization.Get("P00418"), strBoxType, minfo.ppcName, minfo.ppcType);
            }
            else//이전 버전 사용자, 혹은 코드가 없는경우.
            {
                _item.label_desc.text = string.Format("<{2} {3}> {0} {1}", Localization.Get("P00418"), strBoxType, Localization.Get("P00713"), minfo.ppcType);
            }
        }
        else
        {
            _item.label_desc.text = string.Format("<{3} {4}> {0} {2}", Localization.Get("P00418"), localdt.ToString(), strBoxType, Localization.Get("P00688"), minfo.pPoint);
        }
        
        // The club icon is built from the player's shop item and id, and the row keeps its record
        // in ppcInfo.
        _item.clubIcon.Initialize(minfo.@base.shopItem, minfo.playerID);
        _item.ppcInfo = minfo;
        Utility.SetActive(_item, true);
    }
}

/*
 * Lists the player's prize records in a list view and shows a placeholder object when there are
 * none. initialize stores the records, hooks the count and row callbacks and builds the view.
 * Refresh re-checks the placeholder and resets the view after the list changes. OnUpdateItem
 * converts each record's open time to local time, picks a description from the item type, and sets
 * icon, text and buttons by item type and issue status. Rows with status 2 also receive the serial
 * data, with this component as their parent.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using dravira;

public class List_myPrize_History : MonoBehaviour {

    [HideInInspector]
    public List<TPPCInfo> MyppcInfo;

    public CUIListView listView;
    public GameObject obj_emptyRecord;

    #region Unity event

    // Use this for initialization
    void Start()
    {

    }

   
    // Update is called once per frame
    void Update()
    {

    }

    #endregion

    #region  Setter Function

    public void initialize(List<TPPCInfo> _tinfo)
    {
        MyppcInfo = _tinfo;

		listView.OnUpdateItem = OnUpdateItem;
		listView.OnGetItemCount = OnGetItemCount;
		listView.Init ();	
		obj_emptyRecord.SetActive(MyppcInfo.Count== 0);



    }

    public int OnGetItemCount()
    {
        return MyppcInfo.Count;
    }

    #endregion

    #region Public Function

    public void Refresh()
    {
		obj_emptyRecord.SetActive(MyppcInfo.Count== 0);
        listView.Reset();
    }

    #endregion

    #region List_Ticket events

    public void OnUpdateItem(int _index, GameObject _obj)
    {
        Cell_One_Prize cell = _obj.GetComponent<Cell_One_Prize>();
        TPPCInfo temp = MyppcInfo[_index];

        #region 시간 계산
        // openDate is in seconds since the Unix epoch: it is turned into milliseconds, added to
        // 1970-01-01 UTC, then shown in the device's local time. An openDate of 86400 gives
        // 1970-01-02 00:00 UTC.
        long milliseconds = temp.openDate * 1000;
        DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime epoch = date.AddMilliseconds(milliseconds);

        DateTime localDate = epoch.ToLocalTime();
        #endregion

        String desc = string.Empty;

		// The silver, gold and platinum boxes each also match two literal item types that get the
		// same description; a type that matches nothing leaves desc empty.
		if (temp.itemType == Constants.BRONZE_BOX)
        {
            desc = Localization.Get("P00419");
        }
		else if (temp.itemType == Constants.SILVER_BOX
			|| temp.itemType == 2001
			|| temp.itemType == 2002)
        {
            desc = Localization.Get("P00420");
        }
		else if (temp.itemType == Constants.GOLD_BOX
			|| temp.itemType == 2003
			|| temp.itemType == 2004)
        {
            desc = Localization.Get("P00421");
        }
		else if (temp.itemType == Constants.PLATINUM_BOX
			|| temp.itemType == 2005
			|| temp.itemType == 2006)
        {
            desc = Localization.Get("P00422");
        }
        else if (temp.itemType == Constants.BRONZE_PLUS_BOX)
        {
            desc = Localization.Get("P00834");
        }
        else if (temp.itemType == Constants.SILVER_PLUS_BOX)
        {
            desc = Localization.Get("P00835");
        }
        else if (temp.itemType == Constants.GOLD_PLUS_BOX)
        {
            desc = Localization.Get("P00836");
        }
        else if (temp.itemType == Constants.PLATINUM_PLUS_BOX)
        {
            desc = Localization.Get("P00837");
        }
        else if (temp.itemType == Constants.OFF_MOVIE_VOUCHER)
		{
			desc = Localization.Get("P00810");
		}
		else if (temp.itemType == Constants.OFF_STARBUCKS_CARD)
		{
			desc = Localization.Get("P00811");
		}
        
        // Voucher items get their own icon and only their description and date. Other items are
        // split into issue status 1 or 2 versus every other status.
        if (temp.itemType == Constants.OFF_MOVIE_VOUCHER 
            || temp.itemType == Constants.OFF_STARBUCKS_CARD)
        {
			cell.sprite_ppc.spriteName = (temp.itemType != Constants.OFF_MOVIE_VOUCHER) ? "popup_prize_history_starbucks" : "popup_prize_history_movie";
			cell.label_desc.text = string.Format("{0}\n{1}", desc, localDate.ToString());
            
        }
		else if(temp.issueStatus == 1 || temp.issueStatus == 2)
        {
            cell.sprite_ppc.spriteName = string.Format("ppc_{0}", temp.ppcType);

			// A serial code longer than one character shows the product name in the header;
			// otherwise a localized text stands in for the name.
			if(temp.serialCode.Length > 1)
			{
				cell.label_desc.text = string.Format("<{3} {4}> {0}\n{1} {2}", Localization.Get("P00418"), localDate.ToString(), desc, temp.ppcName, temp.ppcType);
			}
			else
			{
				cell.label_desc.text = string.Format("<{3} {4}> {0}\n{1} {2}", Localization.Get("P00418"), localDate.ToString(), desc, Localization.Get("P00713"), temp.ppcType);
			}

            cell.sprite_ppointNum.alpha = 0;
        }
        else
        {
            cell.sprite_ppc.spriteName = "ppoint_card";
            cell.label_desc.text = string.Format("<{3} {4}> {0}\n{1} {2}", Localization.Get("P00418"), localDate.ToString(), desc, Localization.Get("P00688"), temp.pPoint);
            cell.sprite_ppointNum.alpha = 0;
        }

        // Status 2 shows the button, status 1 the waiting mark, and statuses 3 to 5 the point
        // object. The voucher branch below runs after these lines and overrides all three.
        cell.obj_button.SetActive(temp.issueStatus == 2);
        cell.obj_waiting.SetActive((temp.issueStatus == 1));
        cell.obj_ppoint.SetActive((temp.issueStatus == 3 || temp.issueStatus == 4 || temp.issueStatus == 5));

		if(temp.itemType == Constants.OFF_MOVIE_VOUCHER 
            || temp.itemType == Constants.OFF_STARBUCKS_CARD)
        {
			cell.label_ppoint.text = Localization.Get("P00468");
			cell.obj_button.SetActive (false);
			cell.obj_waiting.SetActive (false);
			cell.obj_ppoint.SetActive (true);
			cell.sprite_ppointNum.alpha = 0;
		}
		else
		{
			cell.label_ppoint.text = Localization.Get("P00685");

			// Only status-2 rows receive the serial data the button uses, with this list as their
			// parent; other rows leave these cell fields unchanged.
			if(temp.issueStatus == 2)
			{
				cell.serial = temp.serialCode;
				cell.product_name = temp.ppcName;
				cell.ppc_amount = temp.ppcType.ToString();
				cell.index = temp.id;
				cell.isView = temp.isView;
				cell.parent = this;
			}
		}

        Utility.SetActive(cell, true);
    }

    #endregion
}

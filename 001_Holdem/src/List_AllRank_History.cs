/*
 * Shows two paged player rankings in one list view, one by win count and one by prize amount, and
 * switches between them by tab. Callers pass each ranking's rows through initialize and the
 * player's own standing through SetMyRank. The list view then pulls the row count and row contents
 * through OnGetItemCount and OnUpdateItem. When the last loaded row is drawn, OnUpdateItem raises
 * that ranking's page counter and RequestNextPage sends a packet for the next page. isCountRank
 * picks which list, page counter, packet type and rank number every method uses.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using dravira;

public class List_AllRank_History : MonoBehaviour {
   
    /// <summary>
    /// Page counters, one per ranking, starting at 1. OnUpdateItem only ever raises them, so it
    /// requests each page number at most once.
    /// </summary>
    private int CurrentPageNum_ppc = 1;
    private int CurrentPageNum_count = 1;
    /// <summary>
    /// Rows per server page, used to work out the next page number from the count of loaded rows.
    /// </summary>
    private int itemPerPage = 30;

    MyRankResult myRank;

    List<TPPCRankInfo> totalRank_ppcCount;
    List<TPPCRankInfo> totalRank_ppc;

    public CUIListView listView;
    public UISprite sprite_event_rankMenu;
    public UILabel label_myRank;
    public UITexture texture;
    public UILabel label_username;
    public UILabel label_totalwins;
    public UILabel label_totalppc;
    public Club_Tiny_Icon clubIcon;

    public UISprite sprite_count;
    public UISprite sprite_amount;
    public UILabel label_count;
    public UILabel label_amount;

    /// <summary>
    /// True while the win-count tab is active, which is also the starting tab.
    /// </summary>
    bool isCountRank = true;

    void Awake()
    {
        Utility.SetActive(sprite_event_rankMenu, GameManager.Get().isOpenChestEvent);
    }

    # region Unity methods

	// Use this for initialization
	void Start () {
        // Starts with the prize-amount tab dimmed, matching isCountRank's initial true;
        // OnSelectRankType sets the same alphas on later switches.
        this.sprite_amount.alpha = 0;
        this.label_amount.alpha = 0.51f;
	
	}
	
    #endregion

    #region List_AllRank_History

    /// <summary>
    /// A _str of "PPC" stores the prize-amount ranking, and any other value stores the win-count
    /// ranking. The callbacks are hooked and the view is rebuilt on each call, so the list for the
    /// active tab must be stored by the time OnGetItemCount reads it.
    /// </summary>
    public void initialize(List<TPPCRankInfo> _RankCount, string _str)
    {
        if (_str == "PPC")
        {
            totalRank_ppc = _RankCount;
        }
        else
        {
            totalRank_ppcCount = _RankCount;
        }

		listView.OnUpdateItem = OnUpdateItem;
		listView.OnGetItemCount = OnGetItemCount;
		listView.Init ();	
    }
    public int OnGetItemCount()
    {
        if (isCountRank)
            return totalRank_ppcCount.Count;
        else
            return totalRank_ppc.Count;
    }
    public void Refresh()
    {
        // 리스트뷰 데이타 갱신
        listView.Refresh();
    }
    /// <summary>
    /// Sends the page number already stored for the active ranking. OnUpdateItem raises that
    /// counter before calling here, so the packet asks for the new page.
    /// </summary>
    public void RequestNextPage()
    {
        if (isCountRank)
        {
            // 승수별 랭킹
            Packet sendPacket = new Packet();
            sendPacket.type = Packet.Type.TotalRankByPPCCount;

            TotalRankByPPCCount ranking = new TotalRankByPPCCount();
            ranking.page = CurrentPageNum_count;

            Utility.AppendValue(sendPacket, ranking);
            GameClient.Get().SendPacket(sendPacket);
        }
        else
        {
            // 상금별 랭킹
            Packet sendPacket = new Packet();
            sendPacket.type = Packet.Type.TotalRankByPPC;

            TotalRankByPPC ranking = new TotalRankByPPC();
            ranking.page = CurrentPageNum_ppc;

            Utility.AppendValue(sendPacket, ranking);
            GameClient.Get().SendPacket(sendPacket);
        }
    }
    /// <summary>
    /// Shows the win-count rank because that tab is the default, and a rank of 0 shows as "-".
    /// OnSelectRankType reuses the stored result, so this must run before any tab switch.
    /// </summary>
    public void SetMyRank(MyRankResult _myRank)
    {
        myRank = _myRank;

        //myRank.ppcCnt : 우승횟수, myRank.ppcTotal : 상금

        TextureManager.Get().LoadImage(GameManager.Get().myPlayer.tplayer.@base.imageURL, this.texture);
        this.label_username.text = GameManager.Get().myPlayer.tplayer.@base.name;
        this.label_totalwins.text = Utility.CommaNumber(myRank.ppcCnt);
        this.label_totalppc.text = Utility.CommaNumber(myRank.ppcTotal);
        if (myRank.ppcCntRank == 0)
            this.label_myRank.text = "-";
        else
            this.label_myRank.text = myRank.ppcCntRank.ToString();

        clubIcon.Initialize(GameManager.Get().myPlayer.tplayer.@base.shopItem, GameManager.Get().myPlayer.tplayer.id);
    
    }

    #endregion

    #region external event

    public void OnSelectRankType(string _str)
    {
        AudioController.Play("SE_Button");

        // The event menu sprite shows only on the win-count tab and only while the chest event is
        // open. Any button name other than btn_number_of_wins counts as the prize-amount tab.
        Utility.SetActive(sprite_event_rankMenu, GameManager.Get().isOpenChestEvent && _str == "btn_number_of_wins");
        isCountRank = _str == "btn_number_of_wins" ? true : false;

        sprite_count.alpha = _str == "btn_number_of_wins" ? 1 : 0;
        sprite_amount.alpha = _str == "btn_number_of_wins" ? 0 : 1;

        label_count.alpha = _str == "btn_number_of_wins" ? 1 : 0.51f;
        label_amount.alpha = _str == "btn_number_of_wins" ? 0.51f : 1;

        if (_str == "btn_number_of_wins")
        {
            if (myRank.ppcCntRank == 0)
                this.label_myRank.text = "-";
            else
                this.label_myRank.text = myRank.ppcCntRank.ToString();
        }
        else
        {
            if (myRank.ppcTotalRank == 0)
                this.label_myRank.text = "-";
            else
                this.label_myRank.text = myRank.ppcTotalRank.ToString();
        }
        
		// Makes the list view rebuild from the list that isCountRank now selects.
		listView.Reset();
    }
    
    public void ShowPlayerProfile()
    {
        AudioController.Play("SE_Button");

        GameManager.Get().ShowPopup("Popup_Profile");
        GameManager.Get().RequestList((Packet.Type)220, GameManager.Get().myPlayer.id);
    }


    #endregion

    #region Cell event

    public void OnUpdateItem(int _index, GameObject _obj)
    {
        Cell_One_Rank_History cell = _obj.GetComponent<Cell_One_Rank_History>();

        if (isCountRank)
        {
            int totalCount = totalRank_ppcCount.Count;

            // Only drawing the last loaded row can trigger a request. With 30 rows, page = 30/30 +
            // 1 = 2, which is above the counter 1, so page 2 is requested. If the server had sent
            // only 25 rows, 25/30 + 1 = 1 is not above 1 and no more pages are asked for.
            if (_index + 1 == totalCount)
            {
                int page = (totalCount / itemPerPage) + 1;
                if (page > CurrentPageNum_count)
                {
                    CurrentPageNum_count = page;
                    RequestNextPage();
                }
            }

            TPPCRankInfo temp = totalRank_ppcCount[_index];

            TextureManager.Get().LoadImage(temp.@base.imageURL, cell.texture);
            cell.label_username.text = temp.@base.name;

            // Tied rows share the rank of the first row in their run: the loop walks back while
            // the previous row has the same win count and keeps the earliest match. For win counts
            // 10, 8, 8, 8, index 3 walks back to index 1, so the row shows rank 2 rather than 4.
            int exceptionIdx = -1;
            for (int i = _index - 1; i >= 0; i--)
            {
                if (temp.ppcCnt == totalRank_ppcCount[i].ppcCnt)
                {
                    exceptionIdx = i;
                }
                else
                    break;
            }
            if (exceptionIdx >= 0)
                cell.label_rank.text = (exceptionIdx + 1) + "";
            else
                cell.label_rank.text = (_index + 1) + "";

            cell.label_totalwins.text = Utility.CommaNumber(temp.ppcCnt);
            cell.label_totalppc.text = Utility.CommaNumber(temp.ppcTotal);
            cell.clubIcon.Initialize(temp.@base.shopItem, temp.playerID);
            cell.BaseInfo = temp.@base;
            cell.playerID = temp.playerID;

            Utility.SetActive(cell, true);

        }
        else
        {
            int totalCount = totalRank_ppc.Count;

            #region Request List
            // Same paging rule as the win-count branch, using the prize-amount page counter.
            if (_index + 1 == totalCount)
            {
                int page = (totalCount / itemPerPage) + 1;
                if (page > CurrentPageNum_ppc)
                {
                    CurrentPageNum_ppc = page;
                    RequestNextPage();
                }
            }
            #endregion

            TPPCRankInfo temp = totalRank_ppc[_index];

            TextureManager.Get().LoadImage(temp.@base.imageURL, cell.texture);
            cell.label_username.text = temp.@base.name;

            // Same tie rule, comparing prize totals instead of win counts.
            int exceptionIdx = -1;
            for (int i = _index - 1; i >= 0; i--)
            {
                if (temp.ppcTotal == totalRank_ppc[i].ppcTotal)
                {
                    exceptionIdx = i;
                }
                else
                    break;
            }
            if (exceptionIdx >= 0)
                cell.label_rank.text = (exceptionIdx + 1) + "";
            else
                cell.label_rank.text = (_index + 1) + "";


            cell.label_totalwins.text = Utility.CommaNumber(temp.ppcCnt);
            cell.label_totalppc.text = Utility.CommaNumber(temp.ppcTotal);
            cell.clubIcon.Initialize(temp.@base.shopItem, temp.playerID);
            cell.BaseInfo = temp.@base;
            cell.playerID = temp.playerID;

            Utility.SetActive(cell, true);
        }


    }
    #endregion

}

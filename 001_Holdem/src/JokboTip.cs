/*
 * Shows a slide-out list of hand ranks and lights the row that matches the local player's current
 * hand in yellow. The list view gets its row count from OnGetItemCount and fills each row through
 * OnUpdateItem; Start hooks both up before calling Init. OnClick slides the board in and out.
 * ReFresh and Reset redraw rows only while the board is out, and Reset also grays every row until
 * the next ReFresh. Each row reads the hand from whichever game scene exists, checking the normal
 * table first and then the boss table.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class jokboTip : MonoBehaviour {
	public CUIListView _ItemList;
	List<string> HandsStrings = new List<string>();

	/// <summary>
	/// When true, OnUpdateItem grays every row. Reset sets it and ReFresh clears it.
	/// </summary>
	bool isReset;
	bool isShow;
	
	public UILabel label_button;
	public UILabel label_arrow;
	public GameObject objTipBoard;

	void  Awake (){

		SetHandsString();
		label_button.text = Localization.Get("P00030");
		label_arrow.text = "▶";
	}
	// Use this for initialization
	void Start () {
		_ItemList.OnUpdateItem = OnUpdateItem;
		_ItemList.OnGetItemCount = OnGetItemCount;
		_ItemList.Init();
		isReset = false;
	}

	public void OnClick()
	{
		// The hidden position is x -170 and the shown position is x -5, and each slide takes 0.5
		// seconds.
		if(isShow)
		{
			objTipBoard.transform.DOLocalMoveX(-170.0f, 0.5f, false);
			label_button.text = Localization.Get("P00030");
			label_arrow.text = "▶";
			isShow = false;
		}
		else
		{
			objTipBoard.transform.DOLocalMoveX(-5.0f, 0.5f, false);
			label_button.text = Localization.Get("P00030");
			label_arrow.text = "◀";
			isShow = true;

			// Rows are recolored on opening only once the room has passed card distribution.
			// Before that, the rows keep their last colors.
			if((Scene_Game.Get() != null ? Scene_Game.Get().room.state : PD_Boss.Scene_Game.Get().room.state) >= (int)Room.State.DISTRIBUTE_CARDS + 1)
			{
				ReFresh();
			}
		}
	}

	void SetHandsString()
	{
		HandsStrings.Add(Localization.Get("P00109"));
		HandsStrings.Add(Localization.Get("P00110"));
		HandsStrings.Add(Localization.Get("P00111"));
		HandsStrings.Add(Localization.Get("P00129"));
		// Rows 0 to 3 hold the four special hands. Rows 4 to 13 hold point totals from 9 down to
		// 0, so a total of v sits at row 13 - v.
		for(int i=9; i>=0; i--) {
			HandsStrings.Add(i + " " + Localization.Get("P00112"));
		}
	}
	public int OnGetItemCount()
	{
		return HandsStrings.Count;
	}

	public void ReFresh()
	{
		if(isShow)
		{
			isReset = false;
			_ItemList.Reset();
		}
	}

	public void Reset()
	{
		if(isShow)
		{
			isReset = true;
			_ItemList.Reset();
		}
	}
	
	public void OnUpdateItem(int index, GameObject go)
	{
		IJokboDeck myDeck = Scene_Game.Get() != null ? (IJokboDeck)Scene_Game.Get().myDeck : PD_Boss.Scene_Game.Get().myDeck;
		
		Cell_HandsName item = go.GetComponent<Cell_HandsName>();
		item.name.text = HandsStrings[index];
		
		bool result = false;
		
		// With no deck, the row keeps its new text but its color is left unchanged.
		if(myDeck == null)
			return;
		
		if(!(Scene_Game.Get() != null ? Scene_Game.Get().room.myTPlayer : PD_Boss.Scene_Game.Get().room.myTPlayer).game.inGame) {
			item.name.color = Color.gray;
			return;
		}
		
		if(myDeck.bIngame) {
			// Any special flag turns off all point rows. Among the flags, Tong suppresses the 3
			// Lueang row and 3 Lueang suppresses the Straight row, while Pok is checked on its
			// own.
			bool specialJokbo = myDeck.isPok || myDeck.isTong || myDeck.is3Lueang || myDeck.isStraight ? true: false;
			
			if(myDeck.isPok && index == 0)
				result = true;
			else if(myDeck.isTong && index == 1)
				result = true;
			else if(myDeck.is3Lueang && index == 2 && !myDeck.isTong)
				result = true;
			else if(myDeck.isStraight && index == 3 && !myDeck.is3Lueang)
				result = true;
			
			if(!specialJokbo) {
				// For example, a cardValue of 7 with no special flag lights row 6.
				if(myDeck.cardValue == 9 && index == 4)
					result = true;
				else if(myDeck.cardValue == 8 && index == 5)
					result = true;
				else if(myDeck.cardValue == 7 && index == 6)
					result = true;
				else if(myDeck.cardValue == 6 && index == 7)
					result = true;
				else if(myDeck.cardValue == 5 && index == 8)
					result = true;
				else if(myDeck.cardValue == 4 && index == 9)
					result = true;
				else if(myDeck.cardValue == 3 && index == 10)
					result = true;
				else if(myDeck.cardValue == 2 && index == 11)
					result = true;
				else if(myDeck.cardValue == 1 && index == 12)
					result = true;
				else if(myDeck.cardValue == 0 && index == 13)
					result = true;
			}
		}
		
		if(result && !isReset)
			item.name.color = Color.yellow;
		else
			item.name.color = Color.gray;
	}
	// Update is called once per frame
	void Update () {
	
	}
}

/// <summary>
/// The seat whose hand the tip lights: a Cell_Deck of the Pokdeng table or of the boss table.
/// </summary>
public interface IJokboDeck {
	bool bIngame { get; }
	bool isPok { get; }
	bool isTong { get; }
	bool is3Lueang { get; }
	bool isStraight { get; }
	int cardValue { get; }
}

/*
 * Displays a bet as stacks of chip sprites cloned from a template and arranged in a staggered
 * cluster beside a money label. CreateChips breaks an amount into fixed denominations. Bet and
 * ShowGotMoneyAction add those chips to the shared chips list and call RefreshLayout, which
 * reparents, sorts, depth-orders and positions every chip. HandleUpdatedDecks syncs the label and
 * initial chips from the player's game state, and Reset tweens chips away and clears the list. In
 * the editor, Awake builds a preview pile.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

using dravira;

[ExecuteInEditMode]
public class Cell_Bet : MonoBehaviour
{
	[SerializeField]
	public UILabel detailLabel;
	[SerializeField]
	public UISprite baseChipSprite;
	[SerializeField]
	public bool alignToRight = false;

	/// <summary>
	/// Chips currently owned by this cell; entries destroyed elsewhere are pruned at the start of
	/// RefreshLayout.
	/// </summary>
	List<Sprite_Chip> chips = new List<Sprite_Chip>();
	
	public long chipValue
	{
		get
		{
			long sum = 0;
			foreach ( Sprite_Chip chip in chips )
				sum += chip.value;

			return sum;
		}
		
	}
	
	public void Awake()
	{
		// This also runs in edit mode, so chips left from an earlier preview are destroyed before
		// anything is rebuilt.
		while ( transform.childCount != 0 )
		{
			DestroyImmediate( transform.GetChild(0).gameObject );
		}

		chips.Clear();

		// A 1234 preview pile is built only outside play mode; at runtime the cell starts empty.
		if ( !Application.isPlaying )
		{
			// Create always.
			chips.AddRange(CreateChips(1234));
			RefreshLayout(false);
		}
	}
	
	private List<Sprite_Chip> CreateChips(long money)
	{
		List<Sprite_Chip> newChips = new List<Sprite_Chip>();

		// Greedy breakdown, largest first. For 1234 this gives one 1000 chip and two 100 chips,
		// and the 34 below the smallest denomination is dropped. Zero or negative amounts give no
		// chips.
		long[] chipValues = { 
			1000000000000L,
			500000000000L,
			100000000000L,
			50000000000L,
			10000000000L,
			5000000000L,
			1000000000L,
			500000000L,
			100000000L,
			50000000L,
			10000000L,
			5000000L,
			1000000L,
			500000L,
			100000L,
			50000L,
			10000L,
			5000L,
			1000L,
			500L,
			100L
		};
		foreach ( long chipValue in chipValues )
		{
			long left = money / chipValue;
			for ( long i = 0; i < left; ++ i )
			{
				Sprite_Chip newChip = NGUITools.AddChild(gameObject, baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
				NGUITools.SetActive(newChip.gameObject, true);
				newChip.value = chipValue;
				// New chips start at the negation of this cell's local position, the same point
				// AnimateToWallet sends chips back to, and RefreshLayout tweens them from there.
				newChip.transform.localPosition = -transform.localPosition;
				newChips.Add(newChip);
			}
			
			money -= left * chipValue;
		}
		
		return newChips;
	}
	
	public void HandleUpdatedDecks(Cell_Deck deck, TPlayer tplayer, bool initFirst)
	{
		Scene_Game scene = Scene_Game.Get();
		
		long newBet = tplayer.game.bet;
		
		detailLabel.text = Utility.BeautyMoney(newBet);
		
		if (initFirst)
		{
			if ( scene.room.isStarted )
			{
				// On the first sync of a running game, an unrevealed hand shows its outstanding
				// bet. A revealed hand with winnings shows gotMoney alone for the dealer, or bet
				// plus gotMoney for other players.
				if ( newBet > 0 && tplayer.game.showDeck == false )
				{
					Bet(newBet, false);
				}
				else if ( tplayer.game.showDeck && tplayer.game.gotMoney > 0 )
				{
					bool isDealer = deck.isDealer;
					if ( isDealer )
						Bet(tplayer.game.gotMoney, false);
					else
						Bet(tplayer.game.bet + tplayer.game.gotMoney, false);
				}
			}
		}

        // The label shows only while the game runs, and only for a non-dealer player with a
        // positive bet.
        Utility.SetActiveNGUI(detailLabel, scene.room.isStarted && scene.room.dealerPlayerID != tplayer.id && tplayer.game.bet > 0);
	}
	
	public void Bet(long money, bool animated = true)
	{
		chips.AddRange(CreateChips(money));
		RefreshLayout(animated);
	}
	
	void RefreshLayout(bool animated=true)
	{
		// Chips destroyed elsewhere compare equal to null in Unity, so they are dropped before the
		// layout.
		chips = chips.FindAll(delegate(Sprite_Chip obj) {
			return obj != null;
		});
		if ( chips.Count == 0 )
			return ;

		int cx = 0;
		int cw = chips[0].width;
		int ch = chips[0].height;
		// Highest value comes first, and instance ID breaks ties so equal chips keep a stable
		// order between refreshes.
		chips.Sort((Sprite_Chip a, Sprite_Chip b) => { int v = b.value.CompareTo(a.value); if ( v != 0 ) return v; return a.GetInstanceID().CompareTo(b.GetInstanceID()); } );

		long last_value = -1;
		int tox = 0, sumx = 0;

		foreach ( Sprite_Chip chip in chips )
		{
			if ( chip == null )
				continue;

			// A new column starts at every change of value or when a stack reaches 5 chips.
			// Columns cycle in threes: the first sits at the center row, the second half a chip
			// lower with depth +6, and the third half a chip higher with depth -6, so lower stacks
			// draw in front.
			if ( (chip.value != last_value) || (tox >= 5) )
			{
				tox = 0;
				last_value = chip.value;
				++ cx;
				// sumx adds up the width the second pass will advance, so that the cluster can be
				// right-aligned.
				if ( (cx % 3) != 0 )
					sumx += cw/2;
			}
			// Reparenting here lets chips created by another cell, as in ShowGotMoneyAction, join
			// this cell's layout.
			chip.transform.parent = transform;
			chip.depth = 100 + tox + (((cx%3) == 0) ? -6 : ((cx%3) == 2) ? 6 : 0);
			tox += 1;
		}

		{
			// When aligned right, starting at -sumx + cw/2 puts the last column at x 0. For
			// example, two columns give sumx = cw, so the first column starts at -cw/2.
			int ox = (alignToRight ? (-sumx + cw/2) : (cw/2));
			{
				int oy = 0;
				cx = 0;
				last_value = -1;
				tox = 0;

				foreach ( Sprite_Chip chip in chips )
				{
					if ( chip == null )
						continue;
					
					if ( (chip.value != last_value) || (tox >= 5) )
					{
						if ( last_value != -1 )
						{
							// x advances half a chip width except before the third column of each
							// triple, which sits directly above the second.
							if ( (cx % 3) != 2 )
								ox += cw/2;
						}
						oy = ((cx % 3) == 0) ? 0 : ((cx % 3) == 1) ? -ch/2 : ch/2;
						tox = 0;
						last_value = chip.value;
						++ cx;
					}

					// Each chip in a stack rises 4 units. For 1000,100,100 the 1000 sits at (ox,
					// 0) and the 100s at (ox+cw/2, -ch/2) and (ox+cw/2, -ch/2+4).
					Vector3 pos = new Vector3(ox, (tox++)*4 + oy, 0);
					
					if ( animated )
						TweenPosition.Begin(chip.gameObject, 0.35f, pos);
					else
						chip.transform.localPosition = pos;
				}

                Utility.SetActiveNGUI(this, false);
                Utility.SetActiveNGUI(this, true);
            }
		}
	}
	
	
	private void RemoveAllChips()
	{
		foreach ( Sprite_Chip chip in chips )
		{
			Destroy(chip.gameObject);
		}
		chips.Clear();
	}

	private void AnimateToWallet()
	{
		// Snapshot taken because chips is cleared before the delayed destroy runs.
		Sprite_Chip[] removeChips = chips.ToArray();

		foreach ( Sprite_Chip chip in removeChips )
		{
			if ( chip != null )
			{
				TweenPosition.Begin(chip.gameObject, 0.5f, -transform.localPosition);
			}
		}
		CoroutineManager.PerformWithDelay(()=>{
			foreach ( Sprite_Chip chip in removeChips )
			{
				if ( chip != null )
				{
					Destroy(chip.gameObject);
				}
			}
			
			foreach ( Sprite_Chip chip in removeChips )
			{
				if ( chip != null )
					Destroy( chip.gameObject );
			}
		}, 0.5f);
		chips.Clear();
	}
	
	public void Reset()
	{
		AnimateToWallet();
		RemoveAllChips();
        Utility.SetActiveNGUI(detailLabel, false);
    }
	
	public void ShowGotMoneyAction(long gotMoney)
	{
		if ( gotMoney == 0 )
			return ;
		
		Cell_Deck dealerDeck = Scene_Game.Get().dealerDeck;
		if ( dealerDeck == null )
			return;
		
		// A negative gotMoney is a loss. This cell's chips move to the dealer's cell, and any loss
		// beyond them is added as new chips; for example, -1500 with 1000 on the table adds 500
		// more.
		if ( gotMoney < 0 )
		{
			long potMoney = chipValue;
			dealerDeck.cellBet.chips.AddRange(chips);
			chips.Clear();
			
			long reducedMoney = (Math.Abs(gotMoney) - potMoney);
			if ( reducedMoney > 0 )
			{
				dealerDeck.cellBet.chips.AddRange(CreateChips(reducedMoney));
			}
			
			dealerDeck.cellBet.RefreshLayout();
		}
		else
		{
			// Winnings are built as new chips, placed at the dealer cell's world position, and
			// then tweened into this cell's layout.
			long gotMoneyToDisplay = gotMoney;
			List<Sprite_Chip> newChips = CreateChips(gotMoneyToDisplay);
			chips.AddRange(newChips);
			foreach ( Sprite_Chip chip in newChips )
			{
				chip.transform.position = dealerDeck.cellBet.transform.position;
			}
			RefreshLayout();
		}
	}
}

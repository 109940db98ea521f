/*
 * Shows a bet as stacks of chip sprites cloned from a template. CreateChips splits an amount into
 * denominations. RefreshLayout sorts the chips by value and places them in columns, while Bet
 * scatters new chips at random through StackChip. AnimateToGameObject, GatheringChips and
 * RemoveAllChips take chips away. ShowGotMoneyAction reads the player's bet from the deck that
 * HandleUpdatedDecks stored, so that call must come first.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;
using DG.Tweening;

using Baccara;
using System;

namespace Baccara
{
	[ExecuteInEditMode]
	public class Cell_Bet : MonoBehaviour
	{
		[SerializeField] public UILabel detailLabel;
		[SerializeField] public UISprite baseChipSprite;
		[SerializeField] public bool alignToRight;

		/// <summary>
		/// The chips this cell tracks. Entries can turn null once their objects are destroyed,
		/// which is why several methods filter them first.
		/// </summary>
		List<Sprite_Chip> chips = new List<Sprite_Chip>();
		
		/// <summary>
		/// Set by HandleUpdatedDecks only when it is passed a non-null deck.
		/// </summary>
		private Cell_Deck deck;

		public long chipValue
		{
			get
			{
				long v = 0;
				foreach (var chip in chips)
				{
					v += chip.value;
				}
				return v;
			}
		}
		
		/// <summary>
		/// Because of ExecuteInEditMode this also runs in the editor. It clears every child at
		/// once, and outside play mode it builds a 1234 preview (one 1000 chip and two 100 chips)
		/// laid out without animation.
		/// </summary>
		public void Awake()
		{
			while (transform.childCount != 0)
			{
				DestroyImmediate(transform.GetChild(0).gameObject);
			}
			chips.Clear();
			
			if (!Application.isPlaying)
			{
				chips.AddRange(CreateChips(1234));
				
				RefreshLayout(false, false);
			}
		}
		
		/// <summary>
		/// Greedy split from the largest denomination down: 1234 gives one 1000 chip and two 100
		/// chips, and the leftover 34 gets no chip. Each chip is a new active child cloned from
		/// baseChipSprite, and the returned chips are not added to chips.
		/// </summary>
		List<Sprite_Chip> CreateChips(long money, bool isResult = false)
		{
			var arr = new List<Sprite_Chip>();
			
			long[] chipValueArray = new long[]
			{
				1000000000000,
				500000000000,
				100000000000,
				50000000000,
				10000000000,
				5000000000,
				1000000000,
				500000000,
				100000000,
				50000000,
				10000000,
				5000000,
				1000000,
				500000,
				100000,
				50000,
				10000,
				5000,
				1000,
				500,
				100
			};

			foreach (var chipValue in chipValueArray)
			{
				long count = money / chipValue;
				
				for (long i = 0; i < count; i++)
				{
					Sprite_Chip chip = NGUITools.AddChild(gameObject, baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
					NGUITools.SetActive(chip.gameObject, true);
					
					chip.value = chipValue;
					
					chip.transform.localPosition = -transform.localPosition;
					
					arr.Add(chip);
				}
				
				money -= count * chipValue;
			}
			return arr;
		}
		
		/// <summary>
		/// Only the label changes here; it shows the given player's bet, and the chips are left as
		/// they are.
		/// </summary>
		public void HandleUpdatedDecks(Cell_Deck deck, Bet9Player tplayer, bool initFirst)
		{
			var money = tplayer.game.bet;
			
			if (deck != null)
				this.deck = deck;
			
			detailLabel.text = Utility.BeautyMoney(money, true);
		}

		/// <summary>
		/// Uses RefreshLayout's column rule with a fixed limit of 5 same-valued chips per column.
		/// Every column adds half a chip width except each third one. It also drops null entries
		/// and sorts chips in place, largest value first and ties by instance ID.
		/// </summary>
		public int GetTotalWidth()
		{	
			chips = chips.FindAll((obj) => { return obj != null; });
			
			if (chips.Count == 0)
				return 0;

			int width = 0;

			int chipWidth = chips[0].width;
			int chipHeight = chips[0].height;
			
			chips.Sort((Sprite_Chip a, Sprite_Chip b) =>
			           {
				var r = b.value.CompareTo(a.value);
				if (r != 0) return r;
				return a.GetInstanceID().CompareTo(b.GetInstanceID());
			});

			long lastValue = -1;
			int countInRow = 0;

			int count = 0;
			
			foreach (var chip in chips)
			{
				if (chip == null)
					continue;		

				if (chip.value != lastValue || countInRow >= 5)
				{
					countInRow = 0;
					lastValue = chip.value;
					
					count++;
					if (count % 3 == 0)
					{
						// 줄 바꿈
					}
					else
					{
						width += chipWidth / 2;
					}
				}
			}
			return width;
		}

		/// <summary>
		/// Scatters the chips around this cell's origin, up to 30 units across and 20 up or down,
		/// over 0.5 seconds. It does not track them; Bet adds them to chips.
		/// </summary>
		public void StackChip(List<Sprite_Chip> chips, bool animated, GameObject _target)
		{
			chips = chips.FindAll((obj) => { return obj != null; });
			
			if (chips.Count == 0)
				return;

			foreach (var chip in chips)
			{
				if (chip == null)
					continue;

				float randomX = UnityEngine.Random.Range(-30f, 30f);
				float randomY = UnityEngine.Random.Range(-20f, 20f);

				chip.transform.parent = _target != null ? _target.transform : transform;

				if (animated)
				{
					TweenPosition.Begin(chip.gameObject, 0.5f, -transform.localPosition + new Vector3(randomX, randomY, 0));
				}
				else
				{
					TweenPosition.Begin(chip.gameObject, 0.5f, -transform.localPosition + new Vector3(randomX, randomY, 0));   
				}
			}
			
			Utility.SetActiveNGUI(this, false);
			Utility.SetActiveNGUI(this, true);
		}

		public void MakeChip(long money, bool animated = true, GameObject _obj = null, float _adX = 0f)
		{
			chips.AddRange(CreateChips(money));
			RefreshLayout(false, animated, _obj, _adX);
		}

		/// <summary>
		/// Each given chip's value is cloned into a new child of this cell, and the passed chips
		/// stay where they are. The sort also reorders the caller's list.
		/// </summary>
		public void MakeChip(List<Sprite_Chip> _chips, bool animated = true, GameObject _obj = null, float _adX = 0f)
		{
			_chips.Sort((Sprite_Chip a, Sprite_Chip b) =>
			            {
				var x = b.value.CompareTo(a.value);
				if (x != 0) return x;
				return a.GetInstanceID().CompareTo(b.GetInstanceID());
				
			});

			foreach (var chip in _chips)
			{
				Sprite_Chip temp = NGUITools.AddChild(this.gameObject, baseChipSprite.gameObject).GetComponent<Sprite_Chip>();
				NGUITools.SetActive(temp.gameObject, true);
				temp.value = chip.value;
				temp.transform.localPosition = -transform.localPosition;
				
				chips.Add(temp);
			}
			RefreshLayout(false, animated, _obj, _adX);
		}

		/// <summary>
		/// The chips are laid out but not tracked, so chipValue, RemoveAllChips and
		/// AnimateToGameObject leave them alone.
		/// </summary>
		public void OnlyMakeChip(long money, bool animated = true, GameObject _obj = null, float _adX = 0f)
		{	
			List<Sprite_Chip> arr = new List<Sprite_Chip>();
			
			arr.AddRange(CreateChips(money));

			RefreshLayout(false, animated, _obj, _adX, arr);
		}

		/// <summary>
		/// Takes every active chip under this object, tracked or not, and moves it to this cell's
		/// world position over 0.2 seconds. After 0.4 seconds it destroys those chips and drops
		/// them from chips.
		/// </summary>
		public void GatheringChips()
		{
			Sprite_Chip[] _chips = this.GetComponentsInChildren<Sprite_Chip>();
			
			foreach(Sprite_Chip _chip in _chips)
			{
				_chip.transform.DOMove(this.transform.position , 0.2f);
			}

			CoroutineManager.PerformWithDelay(()=>{
				
				foreach(Sprite_Chip _chip in _chips)
				{				
					Destroy(_chip.gameObject);
				}
				chips.RemoveAll((obj) => { return Array.IndexOf(_chips, obj) >= 0; });
				
			}, 0.4f);
		}

		/// <summary>
		/// 베팅한다
		/// </summary>
		public List<Sprite_Chip> Bet(long money, GameObject _start = null, GameObject _target = null, bool animated = true)
		{
			var myArr = new List<Sprite_Chip>();

			myArr.AddRange(CreateChips(money));

			// With _start, the new chips begin at its origin, so StackChip tweens them from there.
			if(_start != null)
			{
				foreach(var _b in myArr)
				{
					_b.transform.parent = _start.transform;
					_b.transform.localPosition = Vector3.zero;
				}
			}

			StackChip(myArr, animated, _target);
			
			chips.AddRange(myArr);
			
			return myArr;
		}
		
		/// <summary>
		/// Two passes over the non-null chips, largest value first. The first pass sums the width
		/// and sets parent and depth, and the second places each chip. A new column starts when the
		/// value changes or after _SameChipLimit chips. Columns go in groups of three: the second
		/// sits half a chip right, half a chip lower and 6 depth in front, and the third shares its
		/// x, sits half a chip higher and 6 behind. Each chip rises 4 units above the one under it.
		/// </summary>
		private void RefreshLayout(bool isResult = false, bool animated = true, GameObject _obj = null, float _addX = 0f, List<Sprite_Chip> _chips = null, int _SameChipLimit = 10)
		{
			List<Sprite_Chip> _m_Chips = new List<Sprite_Chip>();
			
			if(_chips == null)
			{
				_m_Chips = chips.FindAll((obj) => { return obj != null; }); 
			}
			else
			{
				_m_Chips = _chips.FindAll((obj) => { return obj != null; }); 
			}
			
			if (_m_Chips.Count == 0)
				return;
			
			int width = 0;
			
			int chipWidth = _m_Chips[0].width;
			int chipHeight = _m_Chips[0].height;
			
			_m_Chips.Sort((Sprite_Chip a, Sprite_Chip b) =>
			            {
				var r = b.value.CompareTo(a.value);
				if (r != 0) return r;
				return a.GetInstanceID().CompareTo(b.GetInstanceID());
			});
			
			long lastValue = -1;
			int countInRow = 0;
			
			int count = 0;
			
			foreach (var chip in _m_Chips)
			{
				if (chip == null)
					continue;
				
				if (chip.value != lastValue || countInRow >= _SameChipLimit)
				{
					countInRow = 0;
					lastValue = chip.value;
					
					count++;
					if (count % 3 == 0)
					{
						
					}
					else
					{
						width += chipWidth / 2;
					}
				}
				
				if(_obj == null)
				{
					chip.transform.parent = transform;
				}
				else
				{
					// The chip is first moved to this cell's origin and then reparented, keeping
					// its world position, so it tweens from there into _obj's space.
					chip.transform.parent = transform;
					chip.transform.localPosition = Vector3.zero;
					chip.transform.parent = _obj.transform;
				}
				
				chip.depth = 100 + countInRow + (count % 3 == 0 ? -6 : count % 3 == 2 ? 6 : 0);
				
				countInRow++;
			}
			
			// Example with chipWidth and chipHeight 40 and three values, left aligned: x is 20,
			// 40, 40 and dy is 0, -20, +20. Right alignment starts at -width + 20, here -20.
			int x = alignToRight ? -width + chipWidth / 2 : chipWidth / 2;
			int dy = 0;
			count = 0;
			lastValue = -1;
			countInRow = 0;
			float sum = 0f;
			
			foreach (var chip in _m_Chips)
			{
				if (chip == null) continue;
				
				
				if (chip.value != lastValue || countInRow >= _SameChipLimit)
				{
					// There is no step before the first column, and none before the third column
					// of a group, which stands beside the second.
					if (lastValue != -1 && count % 3 != 2)
					{
						x += chipWidth / 2;
					}
					dy = count % 3 == 0 ? 0 : count % 3 == 2 ? chipHeight / 2 : -chipHeight / 2;
					
					countInRow = 0;
					lastValue = chip.value;
					
					count++;
				}
				Vector3 _value = new Vector3(x + _addX, countInRow++ * 4f + dy, 0);
				if(animated)
				{
					TweenPosition.Begin(chip.gameObject, 0.55f, _value);
				}
				else
				{
					chip.transform.localPosition = _value;
				}
			}
			
			Utility.SetActiveNGUI(this, false);
			Utility.SetActiveNGUI(this, true);
		}
		
		public void RemoveAllChips()
		{
			foreach (var chip in chips)
			{
				Destroy(chip.gameObject);
			}
			chips.Clear();
		}
		
		/// <summary>
		/// Sends tracked chips to the origin of obj, or of their current parent if obj is null,
		/// shifted by _addPositionX over 0.5 seconds. The list is cleared at once, so chipValue
		/// reads 0 while they move.
		/// </summary>
		public void AnimateToGameObject(GameObject obj = null, bool _isFade = true, bool _isDestroy = true, float _addPositionX = 0f)
		{
			if (chips.Count == 0)
				return;
			
			var removeChips = this.chips.ToArray();
			
			foreach (var chip in removeChips)
			{
				if (chip != null)
				{
					if (obj != null)
					{
						chip.transform.parent = obj.transform;
					}
					
					TweenPosition.Begin(chip.gameObject, 0.5f, Vector3.zero + new Vector3(_addPositionX, 0, 0));
					
					if (_isFade)
					{
						TweenAlpha.Begin(chip.gameObject, 0.5f, 0f);
					}
				}
			}
			if (_isDestroy)
			{
				CoroutineManager.PerformWithDelay(() =>
				                                  {
					foreach (var chip in removeChips)
					{
						if (chip != null)
						{
							Destroy(chip.gameObject);
						}
					}
				}, 0.5f);
			}
			this.chips.Clear();
		}
		
		/// <summary>
		/// AnimateToGameObject empties chips first, so RemoveAllChips finds nothing; the delayed
		/// callback destroys the chips instead.
		/// </summary>
		public void Reset()
		{
			AnimateToGameObject();
			RemoveAllChips();  


			if (detailLabel != null)
			{
				Utility.SetActiveNGUI(detailLabel, false);
			}
		}

		/// <summary>
		/// Reads the local x of the last entry in chips, so the result depends on list order.
		/// </summary>
		public float GetTotalChipWidth()
		{
			int count = chips.Count;
			
			if (count == 0)
			{
				return 0f;
			}
			
			int chipWidth = chips[0].width;
			
			float lastX = chips[count - 1].transform.localPosition.x;
			
			return lastX + chipWidth;
		}
		
		/// <summary>
		/// The winnings plus the stake are shown: gotMoney 2000 with a bet of 1000 adds three 1000
		/// chips. Zero or a negative amount adds nothing.
		/// </summary>
		public void ShowGotMoneyAction(long gotMoney)
		{
			if (gotMoney == 0)
				return;
			
			if (gotMoney > 0)
			{
				var chipValue = gotMoney + deck.tplayer.game.bet;
				
				var createdChips = CreateChips(chipValue, true);
				
				chips.AddRange(createdChips);
				
				RefreshLayout(true, true);
			}
		}
	}
}

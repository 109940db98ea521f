/*
 * Turns the room's score-board log into five grids of NGUI sprites: a bead road of raw results, a
 * big road of streak columns, and three derived roads (big eye, small, cockroach) that score each
 * streak cell against the column one, two or three places to the left. Refresh drives everything:
 * when the log has grown, it clears the cursor fields and starts the Make coroutines. Each
 * coroutine does all its work before its single yield, so each one finishes inside StartCoroutine,
 * in the order started. Every cell is addressed by one int, column times rows-per-column plus row,
 * and each board keeps its last index as a cursor. Reset creates or blanks the sprite grids and
 * forces a full rebuild, while UpdateState and the click handlers slide the panel in and out with
 * DOTween.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using dravira;
using DG.Tweening;

namespace Baccara {
	public class Baccara_Score_Card : MonoBehaviour {
		/// <summary>
		/// Reference to the room's result list, read again on each Refresh. Each entry's score code
		/// drives every road, and its deckNumber labels the bead road in NUMBER mode.
		/// </summary>
		private List<BacScoreBoard> ScoreBoardLog;

		public UIAtlas atlas;
		public UILabel label_shu;
		public UILabel label_round;
		public UILabel label_player;
		public UILabel label_banker;
		public UILabel label_tie;
		public UILabel label_player_pair;
		public UILabel label_banker_pair;
		public UISprite sprite_checked;
		public GameObject obj_bigRoad;
		public GameObject obj_beadRoad;
		public GameObject obj_bigEyeRoad;
		public GameObject obj_smallRoad;
		public GameObject obj_Cockroach;
		public GameObject prefeb_label;

		/// <summary>
		/// False until the first Reset. Refresh uses it to make sure the sprite grids exist before
		/// drawing.
		/// </summary>
		private bool isReseted = false;
		private SymbolType symbol = SymbolType.ENG;
		/// <summary>
		/// Log count seen at the last Refresh. Reset sets it to 0 to force a full rebuild.
		/// </summary>
		private int LastRefreshRound = 0;

		/// <summary>
		/// Result codes by [column, row] at index column*6+row. For example, LastPoint 13 means
		/// column 2, row 1.
		/// </summary>
		private int[,] bigRoadBoard = new int[60, 6];
		private UISprite[,] bigRoadBoardSprites = new UISprite[60, 6];
		
		/// <summary>
		/// Same streak layout as bigRoadBoard, but with 30 rows per column (index column*30+row),
		/// so a streak of up to 30 stays in one column. The derived roads read this board, not the
		/// displayed one.
		/// </summary>
		private int[,] tmpbigRoadBoard = new int[60, 30];
		/// <summary>
		/// Number of player/banker cells placed by MakeTmpBigRoad, not counting tie marks. It
		/// bounds how many cells each derived road tries to score.
		/// </summary>
		private int TotalTmpBigRoad = 0;

		/// <summary>
		/// The derived boards hold +1/-1, +11/-11 and +22/-22 at column*6+row, and each paired
		/// sprite array is the visible 35x6 grid.
		/// </summary>
		private int[,] bigEyeBoard = new int[60, 6];
		private UISprite[,] bigEyeBoardSprites = new UISprite[60, 6];

		private int[,] smallRoadBoard = new int[60, 6];
		private UISprite[,] smallRoadBoardSprites = new UISprite[60, 6];

		private int[,] CockroachBoard = new int[60, 6];
		private UISprite[,] CockroachBoardSprites = new UISprite[60, 6];

		private bool isAutoChecked = true;

		/// <summary>
		/// In each pair, the plain field is the last placed index on the 6-row derived board, and
		/// the Tmp field is the scoring position on tmpbigRoadBoard; TmpBigRoadLastPoint belongs to
		/// the big eye road. -1 means nothing yet.
		/// </summary>
		private int CockroachLastPoint = -1, TmpCockroachLastPoint = -1;
		private int SmallRoadLastPoint = -1, TmpSmallRoadLastPoint = -1;
		private int BigEyeLastPoint = -1, TmpBigRoadLastPoint = -1;
		/// <summary>
		/// Last placed index on bigRoadBoard and tmpbigRoadBoard; tie marks overwrite the cell at
		/// these indices.
		/// </summary>
		private int LastPoint = -1, tmpLastPoint = -1;

		/// <summary>
		/// Sprite names already drawn on the bead road, in slot order, used to skip slots that have
		/// not changed.
		/// </summary>
		private List<string> BeadRoadList = new List<string>();

		/// <summary>
		/// Takes the log reference and defers Reset through CoroutineManager.PerformWithDelay, so
		/// the first build happens after that delay rather than inside Start.
		/// </summary>
		void Start() {
			sprite_checked.SetActive(isAutoChecked);


			ScoreBoardLog = Scene_Game.Get().room.troom.scoreBoards;
			CoroutineManager.PerformWithDelay(() => {
				Reset();
			}, 1);
		}

		/// <summary>
		/// Puts every cursor back to -1 and blanks every board and grid. LastRefreshRound = 0 makes
		/// the closing Refresh rebuild all roads from the whole log, and isReseted is set first so
		/// that Refresh does not call Reset again.
		/// </summary>
		public void Reset() {
			LastPoint = -1;
			tmpLastPoint = -1;

			BigEyeLastPoint = -1;
			TmpBigRoadLastPoint = -1;

			SmallRoadLastPoint = -1;
			TmpSmallRoadLastPoint = -1;

			CockroachLastPoint = -1;
			TmpCockroachLastPoint = -1;

			ResetBigRoad();
			ResetBeadRoad();
			ResetBigEyeRoad();
			ResetSmallRoad();
			ResetCockroach();

			LastRefreshRound = 0;
			isReseted = true;
			Refresh();
		}

		/// <summary>
		/// Slides the panel to local y 700 over half a second. The sound is skipped when
		/// UpdateState closes the panel on its own.
		/// </summary>
		public void ClickClose(bool _sound = true) {
			if (_sound) {
				AudioController.Play("SE_Button");
			}

			transform.DOLocalMove(new Vector3(0, 700, 0), 0.5f);
		}

		/// <summary>
		/// Toggles whether UpdateState opens and closes the panel by itself; the check sprite
		/// mirrors the flag.
		/// </summary>
		public void ClickAutoShow() {
			AudioController.Play("SE_Button");
			isAutoChecked = !isAutoChecked;
			sprite_checked.SetActive(isAutoChecked);
		}

		/// <summary>
		/// Cycles ENG, CH, NUMBER and back. Bead sprite names depend on symbol, so the bead road is
		/// destroyed and drawn again, while the other roads stay as they are.
		/// </summary>
		public void ChangeSymbol() {
			if (symbol == SymbolType.ENG) {
				symbol = SymbolType.CH;
			} else if (symbol == SymbolType.CH) {
				symbol = SymbolType.NUMBER;
			} else {
				symbol = SymbolType.ENG;
			}
			ResetBeadRoad();
			StartCoroutine(MakeBeadRoad());
		}

		/// <summary>
		/// Reacts to numeric states passed in from outside. 2 rebuilds everything, 17 may slide the
		/// panel into view and 3 hides it, the last two only while auto-show is on. Any other
		/// value, 16 included, does nothing.
		/// </summary>
		public void UpdateState(int state) {
			switch (state) {
				case 2:
					Reset();
					break;
				case 16:
					break;
				case 17:
					if (isAutoChecked) {
						if (!Scene_Game.Get().isFirst) {
							// Opens only after the first game and only when mygameMoney exceeds
							// room.subAllinMoney; the tween moves the panel to the local origin
							// over half a second.
							if (Scene_Game.Get().mygameMoney > Scene_Game.Get().room.subAllinMoney) {
								// has new bet
								transform.DOLocalMove(new Vector3(0, 0, 0), 0.5f);
							}
						}
					}
					break;
				case 3:
					if (isAutoChecked) {
						ClickClose(false);
					}
					break;
			}
		}

		/// <summary>
		/// Copies caller-formatted texts into the summary labels; nothing is computed here.
		/// </summary>
		public void RefreshRoundInfo(string _shu, string _round, string _player, string _banker, string _tie, string _ppair, string _bpair) {
			label_shu.text = _shu;
			label_round.text = _round;
			label_player.text = _player;
			label_banker.text = _banker;
			label_tie.text = _tie;
			label_player_pair.text = _ppair;
			label_banker_pair.text = _bpair;
		}

		/// <summary>
		/// Destroys every sprite and label under obj_beadRoad and forgets the drawn names, so the
		/// next MakeBeadRoad creates every slot again.
		/// </summary>
		private void ResetBeadRoad() {
			BeadRoadList.Clear();

			UISprite[] existSprites = obj_beadRoad.GetComponentsInChildren<UISprite>();
			foreach (var sprite in existSprites) {
				GameObject.DestroyObject(sprite.gameObject);
			}
			UILabel[] existLabels = obj_beadRoad.GetComponentsInChildren<UILabel>();
			foreach (var label in existLabels) {
				GameObject.DestroyObject(label.gameObject);
			}
		}

		/// <summary>
		/// Zeros both big-road boards and prepares a 25-column by 6-row grid of 31-pixel sprites
		/// under obj_bigRoad. Columns run right and rows run down because height is negative.
		/// </summary>
		private void ResetBigRoad() {
			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					this.bigRoadBoard[i, j] = 0;
				}
			}

			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 30; j++) {
					this.tmpbigRoadBoard[i, j] = 0;
				}
			}

			float width = 31f;
			float height = -31f;

			// Sprites are created only when the first cell is still null. Later resets just blank
			// the names, so the same child objects are reused.
			bool isFirstTime = bigRoadBoardSprites[0, 0] == null ? true : false;

			for (int i = 0; i < 25; i++) {
				for (int j = 0; j < 6; j++) {
					if (isFirstTime) {
						var t = NGUITools.AddSprite(obj_bigRoad, atlas, string.Empty, 10);
						t.transform.localScale = Vector3.one;
						t.width = 31;
						t.height = 31;
						t.transform.localPosition = new Vector3(i * width, j * height, 0f);
						bigRoadBoardSprites[i, j] = t;
					} else {
						bigRoadBoardSprites[i, j].spriteName = string.Empty;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as ResetBigRoad for a 35x6 grid of 10-pixel cells under obj_bigEyeRoad.
		/// ResetSmallRoad and ResetCockroach repeat it for their own boards and parents.
		/// </summary>
		private void ResetBigEyeRoad() {
			float width = 10f;
			float height = -10f;
			bool isFirstTime = bigEyeBoardSprites[0, 0] == null ? true : false;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					if (isFirstTime) {
						var t = NGUITools.AddSprite(obj_bigEyeRoad, atlas, string.Empty, 10);
						t.transform.localScale = Vector3.one;
						t.width = 10;
						t.height = 10;
						t.transform.localPosition = new Vector3(i * width, j * height, 0f);
						bigEyeBoardSprites[i, j] = t;
					} else {
						bigEyeBoardSprites[i, j].spriteName = string.Empty;
					}
				}
			}

			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					this.bigEyeBoard[i, j] = 0;
				}
			}
		}

		private void ResetSmallRoad() {
			float width = 10f;
			float height = -10f;
			bool isFirstTime = smallRoadBoardSprites[0, 0] == null ? true : false;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					if (isFirstTime) {
						var t = NGUITools.AddSprite(obj_smallRoad, atlas, string.Empty, 10);
						t.transform.localScale = Vector3.one;
						t.width = 10;
						t.height = 10;
						t.transform.localPosition = new Vector3(i * width, j * height, 0f);
						smallRoadBoardSprites[i, j] = t;
					} else {
						smallRoadBoardSprites[i, j].spriteName = string.Empty;
					}
				}
			}

			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					this.smallRoadBoard[i, j] = 0;
				}
			}
		}

		private void ResetCockroach() {
			float width = 10f;
			float height = -10f;
			bool isFirstTime = CockroachBoardSprites[0, 0] == null ? true : false;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					if (isFirstTime) {
						var t = NGUITools.AddSprite(obj_Cockroach, atlas, string.Empty, 10);
						t.transform.localScale = Vector3.one;
						t.width = 10;
						t.height = 10;
						t.transform.localPosition = new Vector3(i * width, j * height, 0f);
						CockroachBoardSprites[i, j] = t;
					} else {
						CockroachBoardSprites[i, j].spriteName = string.Empty;
					}
				}
			}

			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					this.CockroachBoard[i, j] = 0;
				}
			}
		}

		/// <summary>
		/// Rebuilds the roads only when the log has more entries than at the last refresh. An
		/// unchanged or shorter log leaves the display alone, but the current count is still
		/// recorded.
		/// </summary>
		public void Refresh() {
			if (!isReseted) {
				Reset();
			}

			ScoreBoardLog = Scene_Game.Get().room.troom.scoreBoards;

			if (LastRefreshRound < ScoreBoardLog.Count) {
				// The cursors are cleared because every road is rebuilt from the start of the log,
				// and the derived-road cursors advance with each call.
				LastPoint = -1;
				tmpLastPoint = -1;
				BigEyeLastPoint = -1;
				TmpBigRoadLastPoint = -1;
				SmallRoadLastPoint = -1;
				TmpSmallRoadLastPoint = -1;
				CockroachLastPoint = -1;
				TmpCockroachLastPoint = -1;

				// Order matters. Each coroutine runs to its only yield inside StartCoroutine, so
				// MakeTmpBigRoad fills tmpbigRoadBoard and TotalTmpBigRoad before the three
				// derived roads read them.
				StartCoroutine(MakeBigRoad());
				StartCoroutine(MakeTmpBigRoad());
				StartCoroutine(MakeBigEyeRoad());
				StartCoroutine(MakeSmallRoad());
				StartCoroutine(MakeCockroachRoad());

				StartCoroutine(MakeBeadRoad());
			}

			LastRefreshRound = Scene_Game.Get().room.troom.scoreBoards.Count;
		}

		#region Cockroach Road

		/// <summary>
		/// Same flow as MakeBigEyeRoad, using the cockroach scorer and placer and drawing ±22
		/// codes.
		/// </summary>
		private IEnumerator MakeCockroachRoad() {
			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					CockroachBoard[i, j] = 0;
				}
			}

			float width = 10f;
			float height = -10f;

			int currentX = 0;
			int currentY = 0;

			// TotalTmpBigRoad calls are enough because each scoring call moves the cursor forward
			// one cell. A 0 leaves both the cursor and the board unchanged.
			for (int j = 0; j < TotalTmpBigRoad; j++) {
				int point = GetCockroachPoint();
				if (point != 0) {
					int nextPoint = GetNextCockroachPoint(point);
					CockroachLastPoint = nextPoint;

					currentX = nextPoint / 6;
					currentY = nextPoint % 6;

					CockroachBoard[currentX, currentY] = point;
				}
			}

			// Window of 35 columns that ends at the newest cell. For example, currentX 40 gives
			// start 6, so board columns 6 to 40 fill sprite columns 0 to 34.
			int start = currentX - 34 > 0 ? currentX - 34 : 0;
			string spriteName = string.Empty;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					spriteName = GetBigRoadSpriteName(this.CockroachBoard[start, j]);
					if (spriteName != null) {
						if (this.CockroachBoardSprites[i, j].spriteName != spriteName) {
							this.CockroachBoardSprites[i, j].spriteName = spriteName;
						}
					} else {
						this.CockroachBoardSprites[i, j].spriteName = string.Empty;
					}
				}
				start += 1;
			}

			yield return null;
		}

		/// <summary>
		/// Scores the cell after the cursor against column i-3, like GetBigEyePoint. The first
		/// scored cell is index 90 (column 3, row 0), once column 3 has a second cell or column 4
		/// exists; until then it returns 0 and the cursor stays at -1.
		/// </summary>
		private int GetCockroachPoint() {
			if (TmpCockroachLastPoint == -1) {
				if (tmpbigRoadBoard[3, 0] == 0) {
					return 0;
				}

				if (tmpbigRoadBoard[3, 1] != 0 || tmpbigRoadBoard[4, 0] != 0) {
					TmpCockroachLastPoint = 90;
				} else {
					return 0;
				}
			}

			int i = TmpCockroachLastPoint / 30;
			int j = TmpCockroachLastPoint % 30;

			if (tmpbigRoadBoard[i - 3, j] != 0) {
				int previous = tmpbigRoadBoard[i - 3, j];
				int nextPrevious = 0;
				int current = tmpbigRoadBoard[i, j];
				int next = 0;

				if (tmpbigRoadBoard[i - 3, j + 1] != 0) {
					nextPrevious = tmpbigRoadBoard[i - 3, j + 1];
				} else {
					// When column i-3 ends at row j, its successor is the first cell of the next
					// column, i-2.
					nextPrevious = tmpbigRoadBoard[i - 2, 0];
				}

				if (tmpbigRoadBoard[i, j + 1] != 0) {
					next = tmpbigRoadBoard[i, j + 1];
					TmpCockroachLastPoint = i * 30 + j + 1;
				} else {
					next = tmpbigRoadBoard[i + 1, 0];
					if (next != 0) {
						TmpCockroachLastPoint = (i + 1) * 30;
					} else {
						return 0;
					}
				}
				return CheckCockroachPosNegative(previous, nextPrevious, current, next);
			} else {
				// The current column is longer than the compared one. previous and nextPrevious
				// then come from the same column, so the result depends only on whether the
				// current column continues down; row 0 yields 0.
				if (j > 0) {
					int previous = tmpbigRoadBoard[i, j - 1];
					int nextPrevious = 0;
					int current = tmpbigRoadBoard[i, j];
					int next = 0;

					nextPrevious = tmpbigRoadBoard[i, j];
					if (tmpbigRoadBoard[i, j + 1] != 0) {
						next = tmpbigRoadBoard[i, j + 1];
						TmpCockroachLastPoint = i * 30 + j + 1;
					} else {
						next = tmpbigRoadBoard[i + 1, 0];
						if (next != 0) {
							TmpCockroachLastPoint = (i + 1) * 30;
						} else {
							return 0;
						}
					}

					return CheckCockroachPosNegative(previous, nextPrevious, current, next);
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// Places a ±22 score after CockroachLastPoint using the same rules as GetNextBigEyePoint.
		/// </summary>
		private int GetNextCockroachPoint(int _score) {
			if (_score == 0) {
				return -1;
			}

			if (CockroachLastPoint == -1) {
				return 0;
			}

			int i = CockroachLastPoint / 6;
			int j = CockroachLastPoint % 6;

			// commpare the last point to score
			if (CockroachBoard[i, j] == _score) {
				if (j == 5 || CockroachBoard[i, j + 1] != 0) {
					return (i + 1) * 6 + j;
				} else {
					return i * 6 + j + 1;
				}
			} else {
				if (CockroachBoard[i, 0] == 0) {
					int point = i;
					while (point > 0) {
						if (CockroachBoard[point, 0] != 0) {
							break;
						}
						point--;
					}
					return (point + 1) * 6;
				} else {
					return (i + 1) * 6;
				}
			}
		}

		/// <summary>
		/// Same comparison as CheckPosNegative, but it yields 22 or -22.
		/// </summary>
		private int CheckCockroachPosNegative(int _previous, int _nextPrevious, int _current, int _next) {
			_previous = _previous / 100;
			_nextPrevious = _nextPrevious / 100;
			_current = _current / 100;
			_next = _next / 100;

			if (_previous == _nextPrevious && _current == _next) {
				return 22;
			} else if (_previous != _nextPrevious && _current != _next) {
				return 22;
			}
			return -22;
		}
		#endregion

		#region Small Road

		/// <summary>
		/// Same flow as MakeBigEyeRoad, using the small-road scorer and placer and drawing ±11
		/// codes.
		/// </summary>
		private IEnumerator MakeSmallRoad() {
			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					smallRoadBoard[i, j] = 0;
				}
			}

			float width = 10f;
			float height = -10f;

			int currentX = 0;
			int currentY = 0;

			for (int j = 0; j < TotalTmpBigRoad; j++) {
				int point = GetSmallRoadPoint();
				if (point != 0) {
					int nextPoint = GetNextSmallRoadPoint(point);
					SmallRoadLastPoint = nextPoint;

					currentX = nextPoint / 6;
					currentY = nextPoint % 6;

					smallRoadBoard[currentX, currentY] = point;
				}
			}

			int start = currentX - 34 > 0 ? currentX - 34 : 0;
			string spriteName = string.Empty;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					spriteName = GetBigRoadSpriteName(this.smallRoadBoard[start, j]);
					if (spriteName != null) {
						if (this.smallRoadBoardSprites[i, j].spriteName != spriteName) {
							this.smallRoadBoardSprites[i, j].spriteName = spriteName;
						}
					} else {
						this.smallRoadBoardSprites[i, j].spriteName = string.Empty;
					}
				}
				start += 1;
			}
			yield return null;
		}

		/// <summary>
		/// Scores against column i-2, starting at index 60 (column 2, row 0) once column 2 has a
		/// second cell or column 3 exists. The fallback successor is the first cell of column i-1.
		/// </summary>
		private int GetSmallRoadPoint() {
			if (TmpSmallRoadLastPoint == -1) {
				if (tmpbigRoadBoard[2, 0] == 0) {
					return 0;
				}

				if (tmpbigRoadBoard[2, 1] != 0 || tmpbigRoadBoard[3, 0] != 0) {
					TmpSmallRoadLastPoint = 60;
				} else {
					return 0;
				}
			}

			int i = TmpSmallRoadLastPoint / 30;
			int j = TmpSmallRoadLastPoint % 30;

			if (tmpbigRoadBoard[i - 2, j] != 0) {
				int previous = tmpbigRoadBoard[i - 2, j];
				int nextPrevious = 0;
				int current = tmpbigRoadBoard[i, j];
				int next = 0;

				if (tmpbigRoadBoard[i - 2, j + 1] != 0) {
					nextPrevious = tmpbigRoadBoard[i - 2, j + 1];
				} else {
					nextPrevious = tmpbigRoadBoard[i - 1, 0];
				}

				if (tmpbigRoadBoard[i, j + 1] != 0) {
					next = tmpbigRoadBoard[i, j + 1];
					TmpSmallRoadLastPoint = i * 30 + j + 1;
				} else {
					next = tmpbigRoadBoard[i + 1, 0];
					if (next != 0) {
						TmpSmallRoadLastPoint = (i + 1) * 30;
					} else {
						return 0;
					}
				}
				return CheckSmallRoadPosNegative(previous, nextPrevious, current, next);
			} else {
				if (j > 0) {
					int previous = tmpbigRoadBoard[i, j - 1];
					int nextPrevious = 0;
					int current = tmpbigRoadBoard[i, j];
					int next = 0;

					nextPrevious = tmpbigRoadBoard[i, j];
					if (tmpbigRoadBoard[i, j + 1] != 0) {
						next = tmpbigRoadBoard[i, j + 1];
						TmpSmallRoadLastPoint = i * 30 + j + 1;
					} else {
						next = tmpbigRoadBoard[i + 1, 0];
						if (next != 0) {
							TmpSmallRoadLastPoint = (i + 1) * 30;
						} else {
							return 0;
						}
					}

					return CheckSmallRoadPosNegative(previous, nextPrevious, current, next);
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// Places a ±11 score after SmallRoadLastPoint using the same rules as GetNextBigEyePoint.
		/// </summary>
		private int GetNextSmallRoadPoint(int _score) {
			if (_score == 0) {
				return -1;
			}

			if (SmallRoadLastPoint == -1) {
				return 0;
			}

			int i = SmallRoadLastPoint / 6;
			int j = SmallRoadLastPoint % 6;

			// commpare the last point to score
			if (smallRoadBoard[i, j] == _score) {
				if (j == 5 || smallRoadBoard[i, j + 1] != 0) {
					return (i + 1) * 6 + j;
				} else {
					return i * 6 + j + 1;
				}
			} else {
				if (smallRoadBoard[i, 0] == 0) {
					int point = i;
					while (point > 0) {
						if (smallRoadBoard[point, 0] != 0) {
							break;
						}
						point--;
					}
					return (point + 1) * 6;
				} else {
					return (i + 1) * 6;
				}
			}
		}

		/// <summary>
		/// Same comparison as CheckPosNegative, but it yields 11 or -11.
		/// </summary>
		private int CheckSmallRoadPosNegative(int _previous, int _nextPrevious, int _current, int _next) {
			_previous = _previous / 100;
			_nextPrevious = _nextPrevious / 100;
			_current = _current / 100;
			_next = _next / 100;

			if (_previous == _nextPrevious && _current == _next) {
				return 11;
			} else if (_previous != _nextPrevious && _current != _next) {
				return 11;
			}
			return -11;
		}
		#endregion

		#region Big Eye Road

		/// <summary>
		/// Clears the board, then asks GetBigEyePoint for a score TotalTmpBigRoad times. Each
		/// nonzero score is placed and currentX follows the newest cell, and then the last 35
		/// columns are drawn.
		/// </summary>
		private IEnumerator MakeBigEyeRoad() {
			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					bigEyeBoard[i, j] = 0;
				}
			}

			float width = 10f;
			float height = -10f;

			int currentX = 0;
			int currentY = 0;

			for (int j = 0; j < TotalTmpBigRoad; j++) {
				int point = GetBigEyePoint();
				if (point != 0) {
					int nextPoint = GetNextBigEyePoint(point);
					BigEyeLastPoint = nextPoint;

					currentX = nextPoint / 6;
					currentY = nextPoint % 6;

					bigEyeBoard[currentX, currentY] = point;
				}
			}

			int start = currentX - 34 > 0 ? currentX - 34 : 0;

			for (int i = 0; i < 35; i++) {
				for (int j = 0; j < 6; j++) {
					if (GetBigRoadSpriteName(this.bigEyeBoard[start, j]) != null) {
						if (this.bigEyeBoardSprites[i, j].spriteName != GetBigRoadSpriteName(this.bigEyeBoard[start, j])) {
							this.bigEyeBoardSprites[i, j].spriteName = GetBigRoadSpriteName(this.bigEyeBoard[start, j]);
						}
					} else {
						this.bigEyeBoardSprites[i, j].spriteName = string.Empty;
					}
				}
				start += 1;
			}
			yield return null;
		}

		/// <summary>
		/// Scores one cell of tmpbigRoadBoard and moves the cursor TmpBigRoadLastPoint to the next
		/// cell; 0 means nothing can be scored, and the cursor stays. Trace with columns B,B / P /
		/// B: at index 30, previous and nextPrevious are B,B because column 0 continues below, and
		/// current and next are P,B because column 1 ends. The result is -1, and the cursor moves
		/// to 60.
		/// </summary>
		private int GetBigEyePoint() {
			if (TmpBigRoadLastPoint == -1) {
				if (tmpbigRoadBoard[1, 0] == 0) {
					return 0;
				}

				if (tmpbigRoadBoard[1, 1] != 0 || tmpbigRoadBoard[2, 0] != 0) {
					TmpBigRoadLastPoint = 30;
				} else {
					return 0;
				}
			}

			int i = TmpBigRoadLastPoint / 30;
			int j = TmpBigRoadLastPoint % 30;

			// If the left column has a cell on this row, compare whether that column continues
			// below the row with whether the current column does.
			if (tmpbigRoadBoard[i - 1, j] != 0) {
				int previous = tmpbigRoadBoard[i - 1, j];
				int nextPrevious = 0;
				int current = tmpbigRoadBoard[i, j];
				int next = 0;

				if (tmpbigRoadBoard[i - 1, j + 1] != 0) {
					nextPrevious = tmpbigRoadBoard[i - 1, j + 1];
				} else {
					// When the left column ends at row j, its successor is the first cell of the
					// following column, which here is column i.
					nextPrevious = tmpbigRoadBoard[i, 0];
				}

				if (tmpbigRoadBoard[i, j + 1] != 0) {
					next = tmpbigRoadBoard[i, j + 1];
					TmpBigRoadLastPoint = i * 30 + j + 1;
				} else {
					next = tmpbigRoadBoard[i + 1, 0];
					if (next != 0) {
						TmpBigRoadLastPoint = (i + 1) * 30;
					} else {
						// No cell follows the current one yet, so it is not scored and the cursor
						// stays for a later refresh.
						return 0;
					}
				}
				return CheckPosNegative(previous, nextPrevious, current, next);
			} else {
				// The current column is deeper than the left one. previous and nextPrevious are
				// equal, so the result is 1 if the current column continues down and -1 if it
				// ends; row 0 yields 0.
				if (j > 0) {
					int previous = tmpbigRoadBoard[i, j - 1];
					int nextPrevious = 0;
					int current = tmpbigRoadBoard[i, j];
					int next = 0;

					nextPrevious = tmpbigRoadBoard[i, j];
					if (tmpbigRoadBoard[i, j + 1] != 0) {
						next = tmpbigRoadBoard[i, j + 1];
						TmpBigRoadLastPoint = i * 30 + j + 1;
					} else {
						next = tmpbigRoadBoard[i + 1, 0];
						if (next != 0) {
							TmpBigRoadLastPoint = (i + 1) * 30;
						} else {
							return 0;
						}
					}

					return CheckPosNegative(previous, nextPrevious, current, next);
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// Places a ±1 on bigEyeBoard after BigEyeLastPoint. A value equal to the last cell goes
		/// one row down, or right when at row 5 or the cell below is taken. A different value
		/// starts the next column at row 0. Example: if index 2 holds 1, a new 1 goes to 3 and a -1
		/// goes to 6.
		/// </summary>
		private int GetNextBigEyePoint(int _score) {
			if (_score == 0) {
				return -1;
			}

			if (BigEyeLastPoint == -1) {
				return 0;
			}

			int i = BigEyeLastPoint / 6;
			int j = BigEyeLastPoint % 6;

			// commpare the last point to score
			if (bigEyeBoard[i, j] == _score) {
				if (j == 5 || bigEyeBoard[i, j + 1] != 0) {
					return (i + 1) * 6 + j;
				} else {
					return i * 6 + j + 1;
				}
			} else {
				if (bigEyeBoard[i, 0] == 0) {
					int point = i;
					while (point > 0) {
						if (bigEyeBoard[point, 0] != 0) {
							break;
						}
						point--;
					}
					return (point + 1) * 6;
				} else {
					return (i + 1) * 6;
				}
			}
		}

		/// <summary>
		/// Divides by 100, so 1xx and 150 become 1 and 2xx and 260 become 2. It returns 1 when both
		/// pairs match or both differ, else -1. Example: 110, 260, 200, 201 give 1, 2, 2, 2; the
		/// first pair differs and the second matches, so the result is -1.
		/// </summary>
		private int CheckPosNegative(int _previous, int _nextPrevious, int _current, int _next) {
			_previous = _previous / 100;
			_nextPrevious = _nextPrevious / 100;
			_current = _current / 100;
			_next = _next / 100;

			if (_previous == _nextPrevious && _current == _next) {
				return 1;
			} else if (_previous != _nextPrevious && _current != _next) {
				return 1;
			}
			return -1;
		}
		#endregion

		#region Big Road

		/// <summary>
		/// Clears the board and replays the whole log, placing player and banker codes with
		/// GetNextPoint and marking ties on the previous cell. Then the last 25 columns are drawn.
		/// </summary>
		private IEnumerator MakeBigRoad() {
			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 6; j++) {
					bigRoadBoard[i, j] = 0;
				}
			}

			float width = 31f;
			float height = -31f;

			int currentY = 0;
			int currentX = 0;

			for (int j = 0; j < ScoreBoardLog.Count; j++) {
				int scoreFinal = 0;

				// A tie code (300, 310, 301, 311) gets no cell of its own. It marks the previous
				// round's cell, which becomes 150 after a player code or 260 after a banker code.
				// A tie in round 0, or one following any other code such as another tie, is
				// dropped.
				if (ScoreBoardLog[j].score == 300 || ScoreBoardLog[j].score == 310 || ScoreBoardLog[j].score == 301 || ScoreBoardLog[j].score == 311) {
					if (j == 0) {
						continue;
					}

					if (ScoreBoardLog[j - 1].score == 100 || ScoreBoardLog[j - 1].score == 110 || ScoreBoardLog[j - 1].score == 101 || ScoreBoardLog[j - 1].score == 111) {
						scoreFinal = 150;
					} else if (ScoreBoardLog[j - 1].score == 200 || ScoreBoardLog[j - 1].score == 210 || ScoreBoardLog[j - 1].score == 201 || ScoreBoardLog[j - 1].score == 211) {
						scoreFinal = 260;
					} else {
						continue;
					}
				} else {
					scoreFinal = ScoreBoardLog[j].score;
				}

				// The mark overwrites the cell at LastPoint, dropping its last two digits, and
				// LastPoint does not move; for example, 110 at index 6 becomes 150 at index 6.
				if (scoreFinal == 150 || scoreFinal == 260) {
					currentX = LastPoint / 6;
					currentY = LastPoint % 6;

					bigRoadBoard[currentX, currentY] = scoreFinal;
				} else {
					int point = GetNextPoint(scoreFinal);
					LastPoint = point;

					currentX = point / 6;
					currentY = point % 6;

					bigRoadBoard[currentX, currentY] = scoreFinal;
				}
			}

			// Shows the last 25 columns. With the newest cell in column 30, start is 6, so sprite
			// columns 0 to 24 show board columns 6 to 30; up to column 24, start stays 0.
			int start = currentX - 24 > 0 ? currentX - 24 : 0;

			for (int i = 0; i < 25; i++) {
				for (int j = 0; j < 6; j++) {
					if (GetBigRoadSpriteName(this.bigRoadBoard[start, j]) != null) {
						if (this.bigRoadBoardSprites[i, j].spriteName != GetBigRoadSpriteName(this.bigRoadBoard[start, j])) {
							this.bigRoadBoardSprites[i, j].spriteName = GetBigRoadSpriteName(this.bigRoadBoard[start, j]);
						}
					} else {
						this.bigRoadBoardSprites[i, j].spriteName = string.Empty;
					}
				}
				start += 1;
			}

			yield return null;
		}

		/// <summary>
		/// Rebuilds the same streak layout as MakeBigRoad into the 30-row tmpbigRoadBoard, with its
		/// own cursor tmpLastPoint and nothing drawn. The derived roads then compare columns by
		/// position and length.
		/// </summary>
		private IEnumerator MakeTmpBigRoad() {
			for (int i = 0; i < 50; i++) {
				for (int j = 0; j < 30; j++) {
					this.tmpbigRoadBoard[i, j] = 0;
				}
			}
			TotalTmpBigRoad = 0;

			float width = 31f;
			float height = -31f;

			int currentY = 0;
			int currentX = 0;

			for (int j = 0; j < ScoreBoardLog.Count; j++) {
				int scoreFinal = 0;

				if (ScoreBoardLog[j].score == 300 || ScoreBoardLog[j].score == 310 || ScoreBoardLog[j].score == 301 || ScoreBoardLog[j].score == 311) {
					if (j == 0) {
						continue;
					}

					if (ScoreBoardLog[j - 1].score == 100 || ScoreBoardLog[j - 1].score == 110 || ScoreBoardLog[j - 1].score == 101 || ScoreBoardLog[j - 1].score == 111) {
						scoreFinal = 150;
					} else if (ScoreBoardLog[j - 1].score == 200 || ScoreBoardLog[j - 1].score == 210 || ScoreBoardLog[j - 1].score == 201 || ScoreBoardLog[j - 1].score == 211) {
						scoreFinal = 260;
					} else {
						continue;
					}
				} else {
					scoreFinal = ScoreBoardLog[j].score;
				}

				if (scoreFinal == 150 || scoreFinal == 260) {
					currentX = tmpLastPoint / 30;
					currentY = tmpLastPoint % 30;

					tmpbigRoadBoard[currentX, currentY] = scoreFinal;
				} else {
					int point = GetNextTmpPoint(scoreFinal);
					tmpLastPoint = point;

					currentX = point / 30;
					currentY = point % 30;

					tmpbigRoadBoard[currentX, currentY] = scoreFinal;

					// Only new player/banker cells are counted; tie marks reuse a cell.
					TotalTmpBigRoad++;
				}
			}
		
			yield return null;
		}

		/// <summary>
		/// Picks the big-road index for a player or banker code after LastPoint. If the last cell
		/// and the new code are on the same side (both 200 or more, or both 100 to 199, with the
		/// 150 and 260 marks counted), it goes one row down, or one column right on the same row at
		/// row 5 or when the cell below is taken. Otherwise it starts a new column.
		/// </summary>
		private int GetNextPoint(int _score) {
			if (LastPoint == -1) {
				return 0;
			}

			int i = LastPoint / 6;
			int j = LastPoint % 6;

			// commpare the last point to score
			if (bigRoadBoard[i, j] >= 200 || bigRoadBoard[i, j] == 260) {
				if (_score >= 200) {
					if (j == 5 || bigRoadBoard[i, j + 1] != 0) {
						return (i + 1) * 6 + j;
					} else {
						return i * 6 + j + 1;
					}
				}
			}
			if (bigRoadBoard[i, j] >= 100 && bigRoadBoard[i, j] < 200 || bigRoadBoard[i, j] == 150) {
				if (_score >= 100 && _score < 200) {
					if (j == 5 || bigRoadBoard[i, j + 1] != 0) {
						return (i + 1) * 6 + j;
					} else {
						return i * 6 + j + 1;
					}
				}
			}

			// When the last cell is in a sideways run (row 0 of its column empty), it walks left
			// to the column whose row 0 is filled and starts right of it. Example: a banker streak
			// spilled to index 11 (column 1, row 5), and a player code then finds [1,0] empty,
			// reaches column 0 and returns 6.
			if (bigRoadBoard[i, 0] == 0) {
				int point = i;
				while (point > 0) {
					if (bigRoadBoard[point, 0] != 0) {
						break;
					}
					point--;
				}
				return (point + 1) * 6;
			} else {
				return (i + 1) * 6;
			}
		}

		/// <summary>
		/// Same placement as GetNextPoint on the 30-row board, so a streak turns sideways only
		/// after row 29. Here indices are column*30+row, so 62 is column 2, row 2.
		/// </summary>
		private int GetNextTmpPoint(int _score) {
			if (tmpLastPoint == -1) {
				return 0;
			}

			int i = tmpLastPoint / 30;
			int j = tmpLastPoint % 30;

			// commpare the last point to score
			if (tmpbigRoadBoard[i, j] >= 200 || tmpbigRoadBoard[i, j] == 260) {
				if (_score >= 200) {
					if (j == 29 || tmpbigRoadBoard[i, j + 1] != 0) {
						return (i + 1) * 30 + j;
					} else {
						return i * 30 + j + 1;
					}
				}
			}
			if (tmpbigRoadBoard[i, j] >= 100 && tmpbigRoadBoard[i, j] < 200 || tmpbigRoadBoard[i, j] == 150) {
				if (_score >= 100 && _score < 200) {
					if (j == 29 || tmpbigRoadBoard[i, j + 1] != 0) {
						return (i + 1) * 30 + j;
					} else {
						return i * 30 + j + 1;
					}
				}
			}

			if (tmpbigRoadBoard[i, 0] == 0) {
				int point = i;
				while (point > 0) {
					if (tmpbigRoadBoard[point, 0] != 0) {
						break;
					}
					point--;
				}
				return (point + 1) * 30;
			} else {
				return (i + 1) * 30;
			}
		}

		/// <summary>
		/// Maps every code stored on any board to an atlas sprite. That covers ±1, ±11 and ±22 for
		/// the derived roads, 1xx and 2xx with the same suffix digits as the bead road, 40, and the
		/// tie marks 150 and 260. Zero and unknown codes give null, which callers turn into an
		/// empty name to clear the cell.
		/// </summary>
		private string GetBigRoadSpriteName(int _score) {
			if (_score == 1) {
				return "big_eye_road_red";
			} else if (_score == -1) {
				return "big_eye_road_player";
			} else if (_score == 11) {
				return "small_road_red";
			} else if (_score == -11) {
				return "small_road_blue";
			} else if (_score == 22) {
				return "cockroach_red";
			} else if (_score == -22) {
				return "cockroach_blue";



			} else if (_score == 100) {
				// player
				return "bigroad_play";
			} else if (_score == 110) {
				return "bigroad_play_b";
			} else if (_score == 101) {
				return "bigroad_play_p";
			} else if (_score == 111) {
				return "bigroad_play_pb";
			
			} else if (_score == 200) {
				// banker
				return "bigroad_banker";
			} else if (_score == 210) {
				return "bigroad_banker_b";
			} else if (_score == 201) {
				return "bigroad_banker_p";
			} else if (_score == 211) {
				return "bigroad_banker_pb";
			
			} else if (_score == 40) {
				// tie
				return "bigroad_tie";
			} else if (_score == 150) {
				return "bigroad_play_tie";
			} else if (_score == 260) {
				return "bigroad_banker_tie";
			}
			return null;
		}
		#endregion

		#region Bead Road

		/// <summary>
		/// Chooses the bead-road sprite set; the integer values are not used elsewhere in this
		/// class.
		/// </summary>
		private enum SymbolType {
			ENG = 0,
			CH = 1,
			NUMBER = 2,
		}
		
		/// <summary>
		/// Draws up to the last 72 log entries as raw codes, ties included, in 32-pixel cells six
		/// per column, so entry i goes to column i/6, row i%6.
		/// </summary>
		private IEnumerator MakeBeadRoad() {
			float width = 32f;
			float height = -32f;

			float x = 0;
			float y = 0;

			// start is Count-72 when that is positive and 0 otherwise. For example, 80 rounds give
			// start 8, so entries 8 to 79 fill slots 0 to 71.
			int start = ScoreBoardLog.Count - 72 <= 0 ? 0 : ScoreBoardLog.Count - 72;

			if (ScoreBoardLog.Count - 72 > 0) {
				start = ScoreBoardLog.Count - 72;
				// Once more than 72 rounds exist, the window shifts, so the drawn cells are
				// cleared and redrawn from the new start.
				if (BeadRoadList.Count > 0) {
					ResetBeadRoad();
				}
			} else {
				start = 0;
			}

			string spriteName = null;
			for (int i = 0; start < ScoreBoardLog.Count; i++, start++) {
				x = i / 6;
				y = i % 6;

				spriteName = GetBeadRoadSpriteName(ScoreBoardLog[start].score);
				// Skips slots already drawn with the same name, so an unchanged prefix is not
				// redrawn and only new rounds add sprites.
				if (BeadRoadList.Count > 0 && i <= BeadRoadList.Count - 1 && BeadRoadList[i] == spriteName) {
					continue;
				}

				BeadRoadList.Add(spriteName);

				var t = NGUITools.AddSprite(obj_beadRoad, atlas, spriteName, 10);
				t.transform.localScale = Vector3.one;
				t.width = 32;
				t.height = 32;
				t.transform.localPosition = new Vector3(x * width, y * height, 0f);
				// In NUMBER mode each cell also gets a label cloned from prefeb_label, showing the
				// entry's deckNumber and offset by one pixel on each axis.
				if (symbol == SymbolType.NUMBER) {
					GameObject obj = NGUITools.AddChild(obj_beadRoad, prefeb_label);
					UILabel label = obj.GetComponent<UILabel>();
					label.text = string.Format("{0}", ScoreBoardLog[start].deckNumber);
					obj.transform.localPosition = new Vector3(x * width - 1, y * height - 1, 0f);
				}
			}

			yield return null;
		}

		/// <summary>
		/// The hundreds digit selects player, banker or tie, and a tens or ones digit of 1 selects
		/// the _b, _p or _pb suffix. symbol picks the eng, Chinese or number set, although only the
		/// plain ENG names end in _eng. Unknown codes return null.
		/// </summary>
		private string GetBeadRoadSpriteName(int _score) {
			if (_score == 100) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_player_eng";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_player_Chinese";
				} else {
					return "beadroad_player_number";
				}
			}
			if (_score == 110) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_player_b";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_player_Chinese_b";
				} else {
					return "beadroad_player_number_b";
				}
			}
			if (_score == 101) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_player_p";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_player_Chinese_p";
				} else {
					return "beadroad_player_number_p";
				}
			}
			if (_score == 111) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_player_pb";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_player_Chinese_pb";
				} else {
					return "beadroad_player_number_pb";
				}
			}
			if (_score == 200) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_banker_eng";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_banker_Chinese";
				} else {
					return "beadroad_banker_number";
				}
			}
			if (_score == 210) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_banker_b";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_banker_Chinese_b";
				} else {
					return "beadroad_banker_number_b";
				}
			}
			if (_score == 201) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_banker_p";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_banker_Chinese_p";
				} else {
					return "beadroad_banker_number_p";
				}
			}
			if (_score == 211) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_banker_pb";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_banker_Chinese_pb";
				} else {
					return "beadroad_banker_number_pb";
				}
			}
			if (_score == 300) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_tie_eng";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_tie_Chinese";
				} else {
					return "beadroad_tie_number";
				}
			}
			if (_score == 310) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_tie_b";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_tie_Chinese_b";
				} else {
					return "beadroad_tie_number_b";
				}
			}
			if (_score == 301) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_tie_p";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_tie_Chinese_p";
				} else {
					return "beadroad_tie_number_p";
				}
			}
			if (_score == 311) {
				if (symbol == SymbolType.ENG) {
					return "beadroad_tie_pb";
				} else if (symbol == SymbolType.CH) {
					return "beadroad_tie_Chinese_pb";
				} else {
					return "beadroad_tie_number_pb";
				}
			}
			return null;
		}
		#endregion
	}
}

using UnityEngine;
using System;

namespace Holdem
{
	public class Cell_Center_Pot : MonoBehaviour
	{
		public Cell_Bet center_pot;
		public UILabel label_center_pot;
		public UILabel label_table;

		public int iChip_Depth = 300;

		#region MonoBehviour functions

		private void Awake()
		{
			Reset();
		}

		private void Start()
		{
		}

		private void Update()
		{
		}

		#endregion

		/// <summary>
		/// After adding the chips, tops up by the gap so the stack matches the total bets; on an
		/// excess the stack is rebuilt at the total bets.
		/// </summary>
		public void AddTablePot(long money)
		{
			center_pot.MakeChip(money,false);

			if (center_pot.chipValue != Scene_Game.Get().total_beting_money)
			{
				long money2 = Scene_Game.Get().total_beting_money - center_pot.chipValue;
				if (money2 < 0)
				{
					center_pot.RemoveAllChips();
					money2 = Scene_Game.Get().total_beting_money;
				}
				center_pot.MakeChip(money2, false);
			}
		}

		public void Reset()
		{
			iChip_Depth = 300;
			center_pot.RemoveAllChips();
			Utility.SetActiveNGUI(center_pot.detailLabel, false);
		}
	}
}

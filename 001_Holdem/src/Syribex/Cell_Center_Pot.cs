using UnityEngine;

namespace Syribex
{
	public class Cell_Center_Pot : MonoBehaviour {

		public Cell_Bet center_pot;
		public UILabel label_center_pot;
		public UILabel label_table;

		public int iChip_Depth = 300;

		void Awake () {
			Reset ();
		}

		void Start () {
		
		}
	
		// Update is called once per frame
		void Update () {
		
		}

		public void AddTablePot(long money)
		{
			center_pot.MakeChip (money, false);

			long gap = 0;
			// When the chips do not match the scene's total bet after adding money, a shortfall
			// is added as chips and an excess is rebuilt from the total.
			if(center_pot.chipValue != Scene_Game.Get().total_beting_money)
			{
				gap = Scene_Game.Get().total_beting_money - center_pot.chipValue;
				
				if(gap > 0)
				{
					center_pot.MakeChip(gap, false);
				}
				else
				{
					center_pot.RemoveAllChips();
					center_pot.MakeChip(Scene_Game.Get().total_beting_money, false);
				}
				
			}
		}

		public void Reset()
		{
			iChip_Depth = 300;
			center_pot.RemoveAllChips ();
			Utility.SetActiveNGUI(center_pot.detailLabel, false);
		}

	}

	
}

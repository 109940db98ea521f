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
			// When the chips do not match the scene's total bet after adding money, the absolute
			// difference is added again as chips.
			if(center_pot.chipValue != Scene_Game.Get().total_beting_money)
			{
				gap = System.Math.Abs(Scene_Game.Get().total_beting_money - center_pot.chipValue);
				
				center_pot.MakeChip(gap, false);
				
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

/*
 * Shows one betting option's totals: the amount, the number of bettors, the share as text and as a
 * fill bar, and an avatar when anyone has bet. Reset zeroes everything and hides the panel,
 * SetReset zeroes it but keeps it shown, and SetInfo shows it only when the count is above zero.
 */
using UnityEngine;

namespace Baccara
{
	public class Cell_BetInfo : MonoBehaviour {

		public UILabel label_memebr;
		public UILabel label_amount;
		public UILabel label_percent;

		public UISprite sprite_percent;

		public UITexture avatarImage;
		
		public GameObject obj_avatar;

		int betCount = 0;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

		public void Reset()
		{
			betCount = 0;
			this.SetEnable(false);
			
			label_amount.text = "$0";
			label_memebr.text = "0";
			label_percent.text = "0%";
			sprite_percent.fillAmount = 0;
			
			if(obj_avatar != null)
			{
				obj_avatar.SetActive(false);
			}
		}

		public void SetInfo(dravira.BacBetting _info, string _highBetPlayer = null)
		{
			label_amount.text = Utility.BeautyMoneyPoint(_info.amount, true);
			label_memebr.text = _info.count.ToString();
			label_percent.text = string.Format(_info.rate.ToString() + "%");
			// The rate is a percentage: 25 shows "25%" and fills the bar to 0.25.
			sprite_percent.fillAmount = _info.rate / 100.0f;
			
			if(_info.count > 0)
			{
				if(obj_avatar != null)
				{
					obj_avatar.SetActive(true);
					
					// The avatar loads from _highBetPlayer only when count is positive and
					// obj_avatar exists.
					TextureManager.Get().LoadImage(_highBetPlayer, avatarImage);
				}
			}
			else
			{
				if(obj_avatar != null)
				{
					obj_avatar.SetActive(false);
				}
			}
			
			betCount = _info.count;
			
			this.SetEnable(_info.count > 0);
		}
		
		public void SetEnable(bool _enable)
		{
			this.gameObject.SetActive(_enable);
		}

		public void DisableAvatar()
		{
			if(obj_avatar != null)
			{
				obj_avatar.SetActive(false);
			}
		}

		public void SetReset()
		{
			label_amount.text = "$0";
			label_memebr.text = "0";
			label_percent.text = "0%";
			sprite_percent.fillAmount = 0;
			
			if(obj_avatar != null)
			{
				obj_avatar.SetActive(false);
			}

			this.SetEnable(true);
		}
	}
}

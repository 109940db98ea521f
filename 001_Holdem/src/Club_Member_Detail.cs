/*
 * A profile panel that shows the player's club membership from a TShopHotItem passed to
 * Initialize. Start reads that item once, so Initialize must run before Start for the item to be
 * used. For the silver, gold and bronze club ids, Start picks the matching sprites and shows only
 * that tier's expiry label. It also fills the benefit labels from the colon-separated displayData.
 * ShopUpClubDetail and CloseClubDetail swap the detail panel with the money, CS-code and vault
 * sections.
 */
using UnityEngine;
using dravira;

public class Club_Member_Detail : MonoBehaviour {

	public GameObject obj_club;
	public GameObject obj_club_detail;

	public GameObject obj_money;
	public GameObject obj_csCode;
	public GameObject obj_vault;
	public UISprite sprite_icon;

	public UILabel label_expired_silver;
	public UILabel label_expired_gold;
	public UILabel label_expired_bronze;
	public UILabel label_text1;
	public UILabel label_text2;
	public UILabel label_text3;
	public UILabel label_text4;
	public UILabel label_20days;
	public GameObject obj_20days;
	
	public UISprite sprite_clubicon;
	public UISprite sprite_questionMark;

	/// <summary>
	/// A default instance that Initialize replaces; passing null hides the club section and skips
	/// all filling.
	/// </summary>
	TShopHotItem ShopHotItem = new TShopHotItem();

	// Use this for initialization
	void Start () {
		obj_club.SetActive(isClubMember());
		obj_club_detail.SetActive(false);

		if(ShopHotItem != null)
		{
			if(ShopHotItem.id == "hot_silver_club")
			{
				sprite_icon.spriteName = "popup_profile_club_silver_bg";
			}
			else if (ShopHotItem.id == "hot_gold_club")
			{
				sprite_icon.spriteName = "popup_profile_club_gold_bg";
			}
			else if (ShopHotItem.id == "hot_bronz_club")
			{
				sprite_icon.spriteName = "popup_profile_club_bronze_bg";
			}
			else
			{
				// An unrecognised id clears the icon and returns before any label is filled.
				sprite_icon.spriteName = string.Empty;
				return;
			}
			
			// Fields 1 to 4 are parsed as integers, so displayData needs at least five
			// colon-separated parts; field 0 is not read.
			string[] values = ShopHotItem.displayData.Split(':');
			
			if(ShopHotItem.id == "hot_silver_club")
			{
				sprite_clubicon.spriteName = "club_membership_s";
				sprite_questionMark.spriteName = "popup_profile_club_silver_question";
			}
			else if (ShopHotItem.id == "hot_gold_club")
			{
				sprite_clubicon.spriteName = "club_membership_g";
				sprite_questionMark.spriteName = "popup_profile_club_gold_question";
			}
			else if (ShopHotItem.id == "hot_bronz_club")
			{
				sprite_clubicon.spriteName = "club_membership_b";
				sprite_questionMark.spriteName = "popup_profile_club_bronze_question";
			}
			// All three expiry labels get the same text, and alpha leaves only the matching tier's
			// label visible.
			label_expired_silver.alpha = ( ShopHotItem.id == "hot_silver_club" )? 1 : 0;
			label_expired_gold.alpha = ( ShopHotItem.id == "hot_gold_club" )? 1 : 0;
			label_expired_bronze.alpha = ( ShopHotItem.id == "hot_bronz_club" )? 1 : 0;
			
			label_expired_silver.text = string.Format(Localization.Get("P00366"), ShopHotItem.remainDays);
			label_expired_gold.text = string.Format(Localization.Get("P00366"), ShopHotItem.remainDays);
			label_expired_bronze.text = string.Format(Localization.Get("P00366"), ShopHotItem.remainDays);

            label_text1.text = string.Format(Localization.Get("P00702"), Utility.CommaNumber(int.Parse(values[1])));
            label_text2.text = Utility.CommaNumber(int.Parse(values[2]));
            label_text3.text = Utility.CommaNumber(int.Parse(values[3]));
			label_text4.text = string.Format(Localization.Get("P00704"), Utility.CommaNumber(int.Parse(values[4])));
			
			// Zero or negative login days hide both the label and its object; otherwise the label
			// is drawn at alpha 0.67.
			label_20days.alpha = ShopHotItem.loginDays <= 0 ? 0 : 0.67f;
			
			label_20days.text = string.Format(Localization.Get("P00703"), ShopHotItem.loginDays );
			obj_20days.SetActive(ShopHotItem.loginDays > 0 ? true : false);
		}
	}

	/// <summary>
	/// True only for the three club ids; null or any other id gives false.
	/// </summary>
	bool isClubMember()
	{
		if( ShopHotItem == null )
		{
			return false;
		}
		if( ShopHotItem.id == "hot_silver_club" )
		{
			return true;
		}
		else if( ShopHotItem.id == "hot_gold_club" )
		{
			return true;
		}
		else if( ShopHotItem.id == "hot_bronz_club" )
		{
			return true;
		}
		return false;
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void ShopUpClubDetail()
	{
		obj_club_detail.SetActive(true);
		obj_money.SetActive(false);
		obj_csCode.SetActive(false);
		obj_vault.SetActive(false);

	}
	
	public void CloseClubDetail()
	{
		obj_club_detail.SetActive(false);
		obj_money.SetActive(true);
		obj_csCode.SetActive(true);
		obj_vault.SetActive(true);
	}

	public void Initialize(TShopHotItem _item = null)
	{
		ShopHotItem = _item;
	}
}

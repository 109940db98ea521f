/*
 * Shows a small club badge beside an avatar when the assigned shop item id is one of three club
 * ids, picking the silver, gold or bronze sprite. Initialize sets the item and owner id, and after
 * that MY_PLAYER_UPDATED events refresh the badge only when that id matches the local player.
 */
using UnityEngine;
using dravira;

public class Club_Tiny_Icon : Popup_Base
{
    public UISprite sprite_icon;

    /// <summary>
    /// Owner of the icon: 0 until Initialize runs, and compared with the local player's id in
    /// HandleEvent.
    /// </summary>
    long ID = 0;
    TShopHotItem ShopHotItem = new TShopHotItem();

    public override void Awake()
    {
        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);
    }

    // Use this for initialization
    void Start()
    {
        sprite_icon.alpha = isClubMember() ? 1f : 0f;

        if (true == isClubMember())
        {
            if (ShopHotItem.id == "hot_silver_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_silver";
            }
            else if (ShopHotItem.id == "hot_gold_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_gold";
            }
            else if (ShopHotItem.id == "hot_bronz_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_bronze";
            }
            else
            {
                sprite_icon.spriteName = string.Empty;
            }
        }
        else
        {
            sprite_icon.spriteName = string.Empty;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    // 소셜 클럽 멤버인가 체크
    bool isClubMember()
    {
        // A null item, which is Initialize's default, hides the icon.
        if (null == ShopHotItem)
        {
            return false;
        }

        if (ShopHotItem.id == "hot_silver_club")
        {
            return true;
        }
        else if (ShopHotItem.id == "hot_gold_club")
        {
            return true;
        }
        else if (ShopHotItem.id == "hot_bronz_club")
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Unlike Start, this keeps the old sprite name for a non-club item and relies on alpha 0 to
    /// hide it.
    /// </summary>
    void Refresh()
    {
        sprite_icon.alpha = isClubMember() ? 1f : 0f;

        if (true == isClubMember())
        {
            // 이미지...
            if (ShopHotItem.id == "hot_silver_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_silver";
            }
            else if (ShopHotItem.id == "hot_gold_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_gold";
            }
            else if (ShopHotItem.id == "hot_bronz_club")
            {
                sprite_icon.spriteName = "avatar_icon_club_bronze";
            }
            else
            {
                sprite_icon.spriteName = string.Empty;
            }
        }
    }

    // _id 는 멤버를 구분하기 위한 용도
    public void Initialize(TShopHotItem _item = null, long _id = 0)
    {
        ID = _id;
        ShopHotItem = _item;

        Refresh();
    }

    // myplayer를 받을 때 ShopHotItem을 받아서 on off 조정
    public override void HandleEvent(GameEvent e)
    {
        if(e.type==GameEventType.MY_PLAYER_UPDATED)
        {
            if (ID == GameManager.Get().myPlayer.tplayer.id)
            {
                // Takes the latest shop item from the local player and redraws; events are ignored
                // when ID belongs to someone else.
                ShopHotItem = GameManager.Get().myPlayer.tplayer.@base.shopItem;

                Refresh();
            }
        }
    }




}

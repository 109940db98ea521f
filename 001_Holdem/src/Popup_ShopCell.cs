/*
 * A shop row holds the UI references for one item, and a click hands that row's item to the parent
 * popup's BuyItem.
 */
using UnityEngine;
using dravira;


public class Popup_ShopCell : MonoBehaviour
{
    public Popup_Shop _parent;
    public TShopItem _tshopItem;

    public UISprite backgroundSprite;
    public UISprite iconSprite;
    public UILabel chipsLabel;
    public UILabel chipsDescLabel;
    public UILabel saleLabel;
    public UILabel moneyLabel;
    public UILabel moneyDescLabel;
    public UIButton btBuy;
    public UISprite vip;

    public void OnClick()
    {
        _parent.BuyItem(_tshopItem);
    }    
};

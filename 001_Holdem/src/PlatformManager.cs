using UnityEngine;
using dravira;

public class PlatformManager
{
    //  singleton
    private static PlatformManager singleton = new PlatformManager();
    private PlatformManager()
    {
    }
    public static PlatformManager Get()
    {
        return PlatformManager.singleton;
    }

    public string GameServerHost
    {
        get;
        set;
    }

    public int GameServerPort
    {
        get;
        set;
    }

    public string pushToken = "";

    //  the shop item of the purchase in progress
    public TShopItem lastShopItem
    {
        get;
        set;
    }

    public string getWifiName()
    {
        //  no wifi here
        return string.Empty;
    }

    public static float GetBatteryLevel()
    {
        //  running on mains power
        return 1f;
    }

    public static void RequestPurchase(string productId, string developerPayload)
    {
        //  there is no store here: billing answers that the purchase was not paid
        Debug.Log("RequestPurchase " + productId + ": not paid");
        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.PURCHASE_CANCELLED));
    }
}

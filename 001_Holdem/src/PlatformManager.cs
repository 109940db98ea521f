// Stand-in for the platform and its store (push token, wifi, battery, purchases), which are not here: a purchase answers cancelled unless a test's own call sets nextPurchasePaid. See README.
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

    //  the store's answer to the next purchase: cancelled, unless a test's own call sets this (nothing else does)
    public static bool nextPurchasePaid;

    public static void RequestPurchase(string productId, string developerPayload)
    {
        bool paid = nextPurchasePaid;
        nextPurchasePaid = false;
        if (!paid)
        {
            //  there is no store here: billing answers that the purchase was cancelled
            Debug.Log("RequestPurchase " + productId + ": cancelled");
            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.PURCHASE_CANCELLED));
            return;
        }
        //  paid: the receipt goes to the game server, which credits the item of the payload it issued
        Packet packet = new Packet();
        packet.type = Packet.Type.StoreBilling;
        Utility.AppendValue(packet, new StoreBilling());
        GameClient.Get().SendPacket(packet);
        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.PURCHASE_COMPLETED));
    }
}

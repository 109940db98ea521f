/*
 * Wraps the local player's TPlayer record, exposes its id and some derived flags, and swaps in
 * updated records, announcing each swap through GameManager.
 */
using UnityEngine;
using dravira;

public class MyPlayer
{
    public TPlayer tplayer;

    public MyPlayer(TPlayer tplayer)
    {
        this.tplayer = tplayer;
    }


    public long id
    {
        get { return tplayer.id; }
    }

    public bool isGuest
    {
        // A guest is any userID with the GUEST_ prefix; a null private section or userID throws
        // here.
        get { return tplayer.@private.userID.StartsWith("GUEST_"); }
    }


    public bool hasInfiniteGift
    {
        get { return tplayer.@private.infiniteGiftUntilAt > Utility.GetTime(); }
    }

    public void HandleTPlayer(TPlayer tplayer)
    {
        // An update without a private section keeps the one already held.
        if (tplayer.@private == null)
        {
            tplayer.@private = this.tplayer.@private;
        }
        // Compared before the record is replaced, so only a move from grade 4 to grade 5 triggers
        // the shop refresh.
        if (this.tplayer.@base.vip.grade == 4 && tplayer.@base.vip.grade == 5)
        {
            GameManager.Get().DispatchEvent(new GameEvent(GameEventType.SHOPINFO_UPDATED));
        }
        this.tplayer = tplayer;
        this.tplayer.@base.imageURL = tplayer.@base.imageURL;
        GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));
    }
}

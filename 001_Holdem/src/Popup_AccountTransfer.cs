/*
 * Runs a bank-transfer purchase of one shop item as a popup with five panels, one per
 * TRANSFER_STATUS value. Initialize shows the item's reward and price. OnBooking sends a BatReady
 * for the item; a successful BatReadyResult stores the account data and deadline and shows the
 * account panel, whose countdown Update redraws each frame. OnTransferNotice shows the notice
 * panel, and OnTransferedCheck sends a BatComplete with the stored transfer id, whose result shows
 * the success or failure panel. Initialize must run before OnBooking, and OnTransferedCheck needs
 * a successful BatReadyResult first.
 */
using UnityEngine;
using System;
using dravira;

public class Popup_AccountTransfer : Popup_Base {


    #region member variable

    public GameObject obj_step1;
    public GameObject obj_step2;
    public GameObject obj_step3;
    public GameObject obj_step4;
    public GameObject obj_step5;

    public UILabel label_step1_chip;
    public UILabel label_step1_money;
    public UISprite sprite_step1_reward;

    public UILabel label_step2_account;
    public UILabel label_step2_money;
    public UILabel label_step2_remaingTime;

    public UISprite sprite_step4_reward;
    public UILabel label_step4_chips;
    public UISprite sprite_step4_chips;

    public UILabel label_step5_account;
    public UILabel label_step5_money;

    private TShopItem tshopItem;
    /// <summary>
    /// The status whose panel is shown; Update reads it so the countdown runs only in the account
    /// step.
    /// </summary>
    private TRANSFER_STATUS currentStatus;

    private BatReadyResult batReadyResult;
    /// <summary>
    /// Transfer deadline built from BatReadyResult.transferTime and compared against the current
    /// UTC time.
    /// </summary>
    private DateTime expiredTime;

    /// <summary>
    /// Each value maps to the panel with the same step number.
    /// </summary>
    enum TRANSFER_STATUS
    {
        DISPLAY = 1,            // buy product
        BOOKING_ACCOUNT = 2,    // prsent requesting bank deposit Account
        TRANSFER_NOTICE = 3,    // present notice about transfer deadline
        TRANSFER_SUCCEED = 4,   // deposit completion  
        TRANSFER_FAILED = 5,    // deposit failed  
    }
    #endregion

    #region unity event

    public override void Awake()
    {
        base.Awake();
        // Hides every panel, so nothing shows until Initialize picks one.
        this.Reset();

    }

    void Start()
    {
    }

    public void Initialize(TShopItem _tshopItem)
    {
        this.tshopItem = _tshopItem;
        
        UpdateContents(TRANSFER_STATUS.DISPLAY);
    }

    void Update()
    {
        if (currentStatus == TRANSFER_STATUS.BOOKING_ACCOUNT)
        {
            DateTime nowDate = DateTime.UtcNow;
            TimeSpan ts = expiredTime - nowDate;
            if (ts.TotalSeconds > 0)
            {
                // Shows only the minutes and seconds parts of the remaining time, so with 1 h 5
                // min 3 s left the label reads 05:03.
                label_step2_remaingTime.text = string.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);
            }
            else
            {
                label_step2_remaingTime.text = "00:00";
            }
        }
    }

    void Reset()
    {
        obj_step1.SetActive(false);
        obj_step2.SetActive(false);
        obj_step3.SetActive(false);
        obj_step4.SetActive(false);
        obj_step5.SetActive(false);
    }    
    
    #endregion

    #region Content updater

    void UpdateContents(TRANSFER_STATUS _status)
    {
        // Hides all panels first, so only the panel for the new status stays visible.
        Reset();

        this.currentStatus = _status;

        if (_status == TRANSFER_STATUS.DISPLAY)
        {
            obj_step1.SetActive(true);

            // Any charge type other than chips shows the diamond icon.
            sprite_step1_reward.spriteName = (tshopItem.chargeType != Constants.CHIPS) ? "common_diamond_dummy" : "common_gold_dummy";
            label_step1_chip.text = Utility.CommaNumber(tshopItem.chips);
            label_step1_money.text = tshopItem.money;
        }
        else if (_status == TRANSFER_STATUS.BOOKING_ACCOUNT)
        {
            obj_step2.SetActive(true);

            label_step2_account.text = batReadyResult.bankAccount;
            label_step2_money.text = batReadyResult.transferAmount;
        }
        else if (_status == TRANSFER_STATUS.TRANSFER_NOTICE)
        {
            obj_step3.SetActive(true);
        }
        else if (_status == TRANSFER_STATUS.TRANSFER_SUCCEED)
        {
            obj_step4.SetActive(true);

            sprite_step4_reward.spriteName = (tshopItem.chargeType != Constants.CHIPS) ? "common_diamond_dummy" : "common_gold_dummy";
            label_step4_chips.text = Utility.CommaNumber(tshopItem.chips);
            sprite_step4_chips.spriteName = tshopItem.iconID;
        }
        else if (_status == TRANSFER_STATUS.TRANSFER_FAILED)
        {
            obj_step5.SetActive(true);

            label_step5_account.text = batReadyResult.bankAccount;
            label_step5_money.text = batReadyResult.transferAmount;
            
        }
    }

    #endregion

    #region request the booking account

    public void OnBooking()
    {
        // BatReady 전송
        Packet sendPacket = new Packet();
        BatReady batReady = new BatReady();

        sendPacket.type = Packet.Type.BatReady;
        batReady.id = tshopItem.id;

        Utility.AppendValue(sendPacket, batReady);
        GameClient.Get().SendPacket(sendPacket);

    }

    public void OnTransferNotice()
    {
        UpdateContents(TRANSFER_STATUS.TRANSFER_NOTICE);
    }

    public void OnTransferedCheck()
    {
        Packet sendPacket = new Packet();
        BatComplete batComplete = new BatComplete();

        sendPacket.type = Packet.Type.BatComplete;
        batComplete.transferId = batReadyResult.transferId;

        Utility.AppendValue(sendPacket, batComplete);
        GameClient.Get().SendPacket(sendPacket);

    }

    #endregion

    #region receive the booking account

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet recvPacket = e.args[0] as Packet;

            if (recvPacket.type == Packet.Type.BatReadyResult)    // 계좌 안내 결과
            {
                BatReadyResult result = Utility.GetExtensible<BatReadyResult>(recvPacket);

                // A failed BatReadyResult changes nothing, so the first panel stays shown.
                if (StatusCode.isSuccess(result.status))
                {
                    #region 시간 계산
                    // transferTime is in seconds since the Unix epoch, so 1800 gives 1970-01-01
                    // 00:30. FromBinary on plain ticks keeps the same time with an unspecified
                    // kind. Update subtracts it from the UTC time now, so the value acts as a UTC
                    // deadline.
                    long milliseconds = result.transferTime * 1000;
                    DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    DateTime epoch = date.AddMilliseconds(milliseconds);

                    DateTime localDate = DateTime.FromBinary(epoch.Ticks);
                    #endregion

                    this.expiredTime = localDate;

                    // The result must be stored before UpdateContents, which reads its account and
                    // amount; OnTransferedCheck later takes its transfer id from it.
                    this.batReadyResult = result;
                    UpdateContents(TRANSFER_STATUS.BOOKING_ACCOUNT);
                    GameManager.Get().DispatchEvent(new GameEvent(GameEventType.BATSHOPINFO_REQUEST, null));
                   
                }
            }
            else if (recvPacket.type == Packet.Type.BatCompleteResult)    // 입금 완료 결과
            {
                BatCompleteResult result = Utility.GetExtensible<BatCompleteResult>(recvPacket);

                // Any non-success status shows the failure panel, with the account and amount kept
                // from the booking result.
                if (StatusCode.isSuccess(result.status))
                {
                    UpdateContents(TRANSFER_STATUS.TRANSFER_SUCCEED);
                }
                else
                {
                    UpdateContents(TRANSFER_STATUS.TRANSFER_FAILED);
                }
            }
            
        }
    }

    #endregion
}

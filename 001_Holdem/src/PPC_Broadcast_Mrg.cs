/*
 * Runs a scrolling ticker label that alternates between prize broadcasts from other players and a
 * rotating list of default localized messages. Start seeds the queue from a list held on
 * GameManager. Update moves the label left and asks PopText for the next message once the label
 * has scrolled past a threshold. HandleEvent appends new broadcasts from server packets and caps
 * the queue at 25 by dropping the one with the oldest open date. OnDestroy writes the remaining
 * queue back to GameManager, so the next instance resumes from it.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class PPC_Broadcast_Mrg : Popup_Base
{
    public UILabel label_text;

    /// <summary>
    /// Number of times a broadcast is shown before PopText drops it from the front of the queue.
    /// </summary>
    protected int MaxViewCount = 2;

    int index;
    /// <summary>
    /// True while the ticker is in broadcast mode. PopText falls back to default messages only
    /// while this is false.
    /// </summary>
    bool isBroad;
    /// <summary>
    /// PopText returns null while this is set, and Update then leaves the label where it is.
    /// </summary>
    bool isChecking;

    List<string> default_text = new List<string>();
    List<BroadText> broad_text = new List<BroadText>();

    public class BroadText
    {
        public long opendate;       // 오픈 시간
        public string userID;       // 유저 아이디
        public string boxName;      // 박스 타입
        public string ppcName;      // PPC 이름
        public int view_count;      // 보여진 횟수
    }

    void Awake()
    {
        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);
    }

    void Start()
    {
        default_text.Add("P00387");
        default_text.Add("P00388");
        default_text.Add("P00389");
        default_text.Add("P00390");
        default_text.Add("P00391");
        default_text.Add("P00392");

        broad_text.AddRange(GameManager.Get().broad_text);

        string text = PopText();
        label_text.text = text;
        // Local x 100 is the right-hand start point that every new message is reset to.
        label_text.transform.localPosition = new Vector3(100f, label_text.transform.localPosition.y, 1f);
    }

    void Update()
    {
        label_text.transform.Translate(Vector3.left * 0.4f * Time.deltaTime);

        // The recycle point is twice the label width left of the start, but never further right
        // than -800. A 300-wide label gives 100-600=-500, which is clamped to -800; a 600-wide
        // label gives -1100.
        float recycleX = 100f - (1* label_text.localSize.x * 2f);

        if (recycleX > -800f)
            recycleX = -800f;

        if (label_text.transform.localPosition.x < recycleX)    // 메세지 체크 시작점
        {
            string text = PopText();
            // A null text leaves the label past the threshold, so the next frame tries again.
            if (text == null)
                return;

            label_text.text = text;
            label_text.transform.localPosition = new Vector3(100f, label_text.transform.localPosition.y, 1f);
        }
    }

    private string PopText()
    {
        if (isChecking)
            return null;

        isChecking = true;

        string str = string.Empty;

        // Broadcasts rotate: the front item is shown, its view count is raised, and it moves to
        // the back. When the front item has reached MaxViewCount it is dropped and the next one is
        // shown instead. If none remain, the ticker returns to default messages.
        if (broad_text.Count > 0)
        {
            if (isBroad)
            {
                // Trace with A and B queued and MaxViewCount 2: A(1), B(1), A(2), B(2). Then A is
                // at the front with 2 views and is removed, so B shows a third time. On the next
                // call B is removed and the defaults resume.
                if (broad_text[0].view_count >= MaxViewCount)
                {
                    broad_text.RemoveAt(0);
                    
                    if(broad_text.Count > 0)
                    {
                        BroadText temptext = broad_text[0];
                        temptext.view_count++;
                        str = string.Format(Localization.Get("P00386"), temptext.userID, temptext.ppcName, Localization.Get(temptext.boxName));
                        broad_text.RemoveAt(0);
                        broad_text.Add(temptext);
                    }
                    else
                    {
                        isBroad = false;
                    }
                }
                else
                {
                    BroadText temptext = broad_text[0];
                    temptext.view_count++;
                    str = string.Format(Localization.Get("P00386"), temptext.userID, temptext.ppcName, Localization.Get(temptext.boxName));
                    broad_text.RemoveAt(0);
                    broad_text.Add(temptext);
                }
            }
            else
            {
                isBroad = true;

                BroadText temptext = broad_text[0];
                temptext.view_count++;
                str = string.Format(Localization.Get("P00386"), temptext.userID, temptext.ppcName, Localization.Get(temptext.boxName));
                broad_text.RemoveAt(0);
                broad_text.Add(temptext);
            }
        }

        // Default messages cycle by index and wrap to the first after the last.
        if (!isBroad)
        {
            if (index < default_text.Count)
            {
                str = Localization.Get(default_text[index]);
                index++;
            }
            else
            {
                index = 0;
                str = Localization.Get(default_text[index]);
                index++;
            }
        }

        isChecking = false;
        return str;
    }

    public void OnTotalPPC()
    {
        PlayFX("SE_Button");

        // Opens the prize history popup, then requests the player's PPC data from the server.
        Popup_Prize_History popup = GameManager.Get().ShowPopup("Popup_Prize_History") as Popup_Prize_History;

        Packet packet = new Packet();
        packet.type = Packet.Type.PlayerPPC;

        GameClient.Get().SendPacket(packet);
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;

            if (packet.type == Packet.Type.BroadCastPPC)
            {
                BroadCastPPC broadCastPPC = Utility.GetExtensible<BroadCastPPC>(packet);
                TPPCInfo info = broadCastPPC.ppcInfo;

                string boxName = string.Empty;

                // Item types other than the four boxes leave boxName empty. That empty key is
                // still passed to Localization.Get when the broadcast is shown.
                if (info.itemType == Constants.BRONZE_BOX)
                    boxName = "P00419";
                else if (info.itemType == Constants.SILVER_BOX)
                    boxName = "P00420";
                else if (info.itemType == Constants.GOLD_BOX)
                    boxName = "P00421";
                else if (info.itemType == Constants.PLATINUM_BOX)
                    boxName = "P00422";

                BroadText bt = new BroadText();
                bt.view_count = 0;
                bt.boxName = boxName;
                bt.ppcName = info.ppcName;
                bt.userID = info.@base.name;
                bt.opendate = info.openDate;

                // At 25 or more queued broadcasts, the one with the smallest openDate is removed
                // before adding; on ties the first one found goes.
                if (broad_text.Count >= 25)
                {
                    BroadText okText = null;

                    foreach (var item in broad_text)
                    {
                        if (okText != null)
                        {
                            if (okText.opendate > item.opendate)
                            {
                                okText = item;
                            }
                        }
                        else
                        {
                            okText = item;
                        }
                    }

                    broad_text.Remove(okText);
                }
                
                broad_text.Add(bt);
            }
        }
    }

    public void OnDestroy()
    {
        // Replaces the shared list's contents with the remaining broadcasts, and Start copies that
        // list again the next time.
        GameManager.Get().broad_text.Clear();
        GameManager.Get().broad_text.AddRange(broad_text);
    }
}

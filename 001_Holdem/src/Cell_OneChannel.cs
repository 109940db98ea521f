/*
 * Shows one game channel as a cell in a lobby list. A lobby scene fills in the entry limits,
 * minimum bet and channel_id, and sets one of the five scene references. It then sets isEnable, or
 * sets isGuide for a newbie-guide cell. Update rewrites the bet and entry-range labels every frame
 * unless the cell is a guide cell. QuickJoin passes channel_id back to the first scene reference
 * that is set.
 */
using UnityEngine;
using PB_Boss;

public class Cell_OneChannel : MonoBehaviour
{
    public UISprite back_sprite;
    public UILabel label_MinBet;
    public UILabel label_Entermoney;
    public UILabel label_Entermoney_disable;
    public UILabel label_name;
    public GameObject abled_join;
    public GameObject disabled_join;
    public GameObject obj_guide;
    public UILabel label_disabled_join;
    public UILabel label_name_disabled_join;
    public long MaxEntryMoney;
    public long MinEntryMoney;
    public long MinBet;
    public long subAllinMoney;
    /// <summary>
    /// QuickJoin checks these five references in the order they are declared here and calls only
    /// the first one that is not null.
    /// </summary>
    public Syribex.Scene_Lobby syribex_scene;
    public Holdem.Scene_Lobby holdem_scene;
    public Scene_Lobby pokdeng_scene;
    public PB_Boss.Scene_Lobby pbBoss_scene;
    public Baccara.Scene_Lobby baccara_scene;
    public long channel_id;

    private bool Enable_Guide;

    /// <summary>
    /// Setting name writes the label text. This member hides the inherited Object.name, so
    /// assigning it through a Cell_OneChannel reference changes the label and not the GameObject's
    /// name.
    /// </summary>
    public string name
    {
        get
        {
            return label_name.text;
        }
        set
        {
            label_name.text = value;
        }
    }

    public bool isEnable
    {
        set
        {
            Utility.SetActiveNGUI(abled_join, value);
            // The branch reads abled_join's own active state after the call. A disabled cell
            // switches to the disabled background and copies the name and the formatted minimum
            // bet into the disabled-join labels.
            if (!abled_join.activeSelf)
            {
                back_sprite.spriteName = "channel_disabled_bg";
                label_name_disabled_join.text = label_name.text;
                label_disabled_join.text = Utility.BeautyMoney(MinBet, true);
                disabled_join.SetActive(true);
            }
            else
            {
                // The enabled background depends on the loaded scene name. A scene not listed here
                // leaves the previous sprite unchanged, while disabled_join is still hidden.
                if(Application.loadedLevelName == "Scene_Lobby")
                {
                    back_sprite.spriteName = "channel_pokdeng_bg";
                }
                else if(Application.loadedLevelName == "Scene_Lobby_Syribex")
                {
                    back_sprite.spriteName = "channel_kaokay_bg";
                }
                else if(Application.loadedLevelName == "Scene_Lobby_Holdem")
                {
                    back_sprite.spriteName = "channel_holdem_bg";
                }
                else if(Application.loadedLevelName == "Scene_Lobby_pdBoss")
                {
                    back_sprite.spriteName = "channel_pdBoss_bg";
                }
                else if(Application.loadedLevelName == "Scene_Lobby_Baccara")
                {
                    back_sprite.spriteName = "channel_baccarat_bg";
                }
                disabled_join.SetActive(false);
            }
        }
    }

    public bool isGuide
    {
        get
        {
            return Enable_Guide;
        }
        set
        {
            // Only true changes what is visible: it hides both join states and shows the guide
            // object. Setting false just clears the flag and leaves the objects as they are.
            if(value)
            {
                Utility.SetActiveNGUI(abled_join, false);
                Utility.SetActiveNGUI(disabled_join, false);
                Utility.SetActiveNGUI(obj_guide, true);
            }
            Enable_Guide = value;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    public void QuickJoin()
    {
        // A guide cell opens the newbie guide popup and returns without asking any scene to join a
        // channel.
        if(Enable_Guide)
        {
            Popup_NewbieGuide_Main tem = GameManager.Get().ShowPopup("Popup_NewbieGuide_Main") as Popup_NewbieGuide_Main;
            return;
        }
        if (syribex_scene != null)
        {
            syribex_scene.QuickJoin(channel_id);
        }
        else if (holdem_scene != null)
        {
            holdem_scene.QuickJoin(channel_id);
        }
        else if (pokdeng_scene != null)
        {
            pokdeng_scene.QuickJoin(channel_id);
        }
        else if (pbBoss_scene != null)
        {
            pbBoss_scene.QuickJoin(channel_id);
        }
        else if (baccara_scene != null)
        {
            baccara_scene.QuickJoin(channel_id);
            // Baccara also receives this cell's subAllinMoney, which is assigned after QuickJoin
            // has been called on that scene.
            baccara_scene.subAllinMoney = subAllinMoney;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Enable_Guide == false)
        {
            label_MinBet.text = Utility.BeautyMoney(MinBet, true);
            // A negative MaxEntryMoney prints a blank upper bound. For example, minimum 1000 with
            // maximum -1 gives the formatted 1000 followed by "~ ". The same text goes to both the
            // enabled and disabled entry labels.
            string str = string.Format("{0}~{1}", Utility.BeautyMoney(MinEntryMoney, true), MaxEntryMoney >= 0 ? Utility.BeautyMoney(MaxEntryMoney, true) : " ");
            label_Entermoney.text = str;
            label_Entermoney_disable.text = str;
        }
    }
}

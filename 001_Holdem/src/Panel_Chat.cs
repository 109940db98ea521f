/*
 * Drives the in-game chat popup, with an emoticon tab and a preset phrase tab that share a
 * cooldown, a free-text input, and a collapsible message log. Awake registers the panel with
 * GameClient and wires the list view's callbacks, and OnDestroy unregisters it. Emoticon and
 * preset clicks send a Say packet only when the cooldown held in GameManager has run out, then
 * restart it. FixedUpdate counts the cooldown down and greys both tabs while it runs. Incoming Say
 * packets that carry text are appended to _cells, and the list view reads them back through
 * OnGetItemCount and OnUpdateItem.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

public class Panel_Chat : MonoBehaviour, EventListener
{
    /// <summary>
    /// When true, the log is slid down out of view and the collapse button shows its up arrow.
    /// </summary>
    bool _logCollapsed = false;

    public CUIListView _ItemList;
    /// <summary>
    /// Received messages in arrival order; the list view reads rows from this by index.
    /// </summary>
    List<ChatCell> _cells = new List<ChatCell>();
    public GameObject background;
    public GameObject emoticonPanel;
    public GameObject chatPanel;
    public UIInput input;
    public UIButton btCollapse;
    public UIPanel logPanel;
    public UISprite logPanelBackground;

    public struct ChatCell
    {
        public bool isMine;
        public string name;
        public string text;
    }

    public void Awake()
    {
        OnClickEmoticonTab();
        GameClient.Get().AddListener(this);

        // Callbacks must be set before Init, since the list view relies on them to size and fill
        // its rows.
        _ItemList.OnUpdateItem = OnUpdateItem;
        _ItemList.OnGetItemCount = OnGetItemCount;
        _ItemList.Init();

    }

    public void Start()
    {
    }

    /// <summary>
    /// The cooldown lives in GameManager, so it is shared with anything else that reads it. Both
    /// tabs are tinted grey (119) while it is positive and return to white at zero.
    /// </summary>
    void FixedUpdate()
    {
        float fTime = GameManager.Get().dTimeEmoticon;
        if (fTime > 0)
        {
            fTime -= Time.deltaTime;
            GameManager.Get().dTimeEmoticon = fTime;
        }
        else
        {
            GameManager.Get().dTimeEmoticon = 0;
        }

        emoticonPanel.GetComponent<UI2DSprite>().color =
            fTime > 0 ? new Color32(119, 119, 119, 255) : new Color32(255, 255, 255, 255);

        chatPanel.GetComponent<UI2DSprite>().color =
            fTime > 0 ? new Color32(119, 119, 119, 255) : new Color32(255, 255, 255, 255); 
    }

    public void OnDestroy()
    {
        GameClient.Get().RemoveListener(this);
    }

    public void LateUpdate()
    {
        // Any held mouse press outside both the popup background and the log background closes the
        // popup. This check runs every frame the button is down, not only on the press.
        if(Input.GetMouseButton(0) == true)
        {
            Vector2 touchPos = (Vector2)UICamera.currentCamera.ScreenToWorldPoint(UICamera.lastTouchPosition);
            Bounds rectBackground = NGUIMath.CalculateAbsoluteWidgetBounds(background.transform);
            Bounds rectLog = NGUIMath.CalculateAbsoluteWidgetBounds(logPanelBackground.transform);
            if(rectBackground.Contains(touchPos) == false && rectLog.Contains(touchPos) == false)
            {
                Hide();
            }
        }
    }

    public void OnClickEmoticonTab()
    {
        Utility.SetActiveNGUI(chatPanel, false);
        Utility.SetActiveNGUI(emoticonPanel, true);
    }

    public void OnClickChatTab()
    {
        Utility.SetActiveNGUI(chatPanel, true);
        Utility.SetActiveNGUI(emoticonPanel, false);
    }

    /// <summary>
    /// A null or empty category reads the value from the last clicked collider's CustomData and the
    /// category from its parent's name, so a call with the default arguments uses the clicked
    /// collider.
    /// </summary>
    public void OnClickCell(string _category = "", string _data = "")
    {

        // 선택한 셀의 값을 가져온다
        string targetValue = string.Empty;
        string category = string.Empty;
        if (string.IsNullOrEmpty(_category))
        {
            Collider collider = UICamera.lastHit.collider;
            CustomData customData;
            customData = collider.GetComponent<CustomData>();
            targetValue = customData.data;

            category = collider.transform.parent.name;
        }
        else
        {
            targetValue = _data;
            category = _category;
        }

        // The cooldown is checked only after the target is resolved, and a blocked click leaves
        // the popup open with nothing sent.
        if (GameManager.Get().dTimeEmoticon > 0)
            return;
        GameManager.Get().dTimeEmoticon = Constants.DelayTimeEmotion;

        AudioController.Play("SE_Button");

        Packet packet = new Packet();
        Say say = new Say();
        // A category other than these two still sends a Say packet with neither field set.
        if (category == "Emoticon")
        {
            say.emoticonID = targetValue;
        }
        else if (category == "Chat")
        {
            say.text = LocalizerUtility.L(targetValue);
        }

        packet.type = Packet.Type.Say;
        Utility.AppendValue(packet, say);
        GameClient.Get().SendPacket(packet);

        Hide();
    }

    /// <summary>
    /// Free text is not subject to the emoticon cooldown. Whitespace-only input is ignored and left
    /// in the field, while a sent message clears the field.
    /// </summary>
    public void OnSubmit()
    {
        string text = input.value;
        text = text.Trim();
        if(text.Length == 0)
            return;

        Packet packet = new Packet();
        Say say = new Say();
        say.text = text;

        packet.type = Packet.Type.Say;
        Utility.AppendValue(packet, say);
        GameClient.Get().SendPacket(packet);

        input.value = string.Empty;
    }

    public void Show()
    {
        Utility.SetActiveNGUI(this, true);
    }

    public void Hide()
    {
        Utility.SetActiveNGUI(this, false);
    }

    public void OnToggleChat()
    {
        _logCollapsed = !_logCollapsed;

        btCollapse.normalSprite = btCollapse.hoverSprite = btCollapse.disabledSprite =
            _logCollapsed == false ? "chat_btn_down" : "chat_btn_up";
        Refresh();

        // Collapsing slides the log 152 units down over 0.2 s, and expanding returns it to its
        // local origin.
        TweenPosition.Begin(logPanel.gameObject, 0.2f, _logCollapsed == false ? Vector3.zero : new Vector3(0, -152, 0f));
    }

    /// <summary>
    /// After rebuilding, focuses the newest message so the log follows the conversation.
    /// </summary>
    void Refresh()
    {
        _ItemList.Refresh();

        if (_cells.Count > 0)
        {
            _ItemList.SetFocus(_cells.Count - 1);
        }
    }

    public int OnGetItemCount()
    {
        return _cells.Count;
    }

    public void OnUpdateItem(int index, GameObject go)
    {
        Cell_Chat cell = go.GetComponent<Cell_Chat>();
        ChatCell chatcell = _cells[index];
        // Your own messages are green; others use a pink tint.
        cell.label.color = chatcell.isMine ? new Color32(0, 255, 0, 255) : new Color32(247, 214, 238, 255);
        cell.label.text = string.Format("{0}: {1}", chatcell.name, chatcell.text);
    }

    // Implement Class Method
    #region Implement EventListener Class Method

    public void HandleEvent(GameEvent e)
    {


        if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.Say)
            {
                Say say = Utility.GetExtensible<Say>(packet);
                // Says without text, such as emoticon-only ones, add nothing to the log.
                if (string.IsNullOrEmpty(say.text) == true)
                    return;

                ChatCell cell;
                // A message counts as your own when the sender id matches the local player's id.
                cell.isMine = GameManager.Get().myPlayer.id == say.playerID;
                cell.name = say.playerName;
                cell.text = say.text;

                _cells.Add(cell);

                Refresh();
            }
        }
    }


    #endregion
}

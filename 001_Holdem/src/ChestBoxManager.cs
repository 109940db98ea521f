/*
 * Plays a chest-opening sequence. MakeBox or MakeBoxPPC instantiates a box of the matching tier
 * and queues it in obj_box, and three seconds later MakeResultPopup shows what it contained. The
 * popup stores the reward type, amount and coin interval in fields that OnClick or
 * OnSelectPPointOrPPC read later, so the popup must be shown before either handler runs. Closing
 * runs the stored callback after a short delay and destroys the oldest queued box. The MakeReward
 * coroutines spawn chip, diamond or key objects, and the isWorking flag makes a key animation wait
 * until a coin burst has finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using dravira;

public class ChestBoxManager : MonoBehaviour
{
    public GameObject obj_bronzeBox;
    public GameObject obj_silverBox;
    public GameObject obj_goldBox;
    public GameObject obj_platinumBox;
    public GameObject obj_backBasic;
    public GameObject obj_backStar;
    public UISprite   sprite_dia;
    public UISprite   sprite_chip;
    public UISprite   sprite_ppc;
    public GameObject obj_ppoint;
    public UISprite sprite_ppoint;
    public UILabel label_result;
    public GameObject obj_chips;
    public GameObject obj_dia;
    public GameObject obj_key;
    public UILabel label_keyAmount;
    public UILabel label_number;
    public GameObject popup_result;    
    public GameObject obj_one_button;
    public GameObject obj_two_button;
    public UISprite sprite_back;   

    /// <summary>
    /// Boxes queue in creation order; each close removes index 0, so the first box opened is the
    /// first destroyed.
    /// </summary>
    List<GameObject> obj_box = new List<GameObject>();
    /// <summary>
    /// Set by MakeResultPopup and read by the close handlers, so these fields describe the popup
    /// currently shown.
    /// </summary>
    int RewardType;
    long   Number;
    float  Time;
    /// <summary>
    /// Invoked when the popup closes; each MakeBox or MakeBoxPPC call overwrites it, so only the
    /// most recent assignment runs.
    /// </summary>
    protected EventDelegate.Callback callback = null;    
    
    
    void Start()
    {
        // Templates and overlays start hidden; clones made later are activated explicitly with
        // Utility.SetActiveNGUI.
        label_number.alpha = 0f;
        obj_bronzeBox.SetActive(false);
        obj_silverBox.SetActive(false);
        obj_goldBox.SetActive(false);
        obj_platinumBox.SetActive(false);
        obj_backStar.SetActive(false);
        obj_backBasic.SetActive(false);
        obj_chips.SetActive(false);
        obj_dia.SetActive(false);
        obj_key.SetActive(false);
        popup_result.SetActive(false);
    }

    //------------------------------------------------------------
    #region METHOD: 박스 만드는 함수
    //------------------------------------------------------------
    public void MakeBox(bool _canExchange, int _BoxType, int _rewardType, long _number = 1000, EventDelegate.Callback _callback = null, float _time = 0.1f)
    {
        PlayFX("B_Chest");
        sprite_back.gameObject.SetActive(true);
        GameObject _boxPrefab;
        // Both tiers of each metal share one prefab, and any type not matched here, including
        // unknown values, gets the platinum box.
        if (_BoxType == Constants.BRONZE_BOX || _BoxType == Constants.BRONZE_PLUS_BOX)
        {
            _boxPrefab = obj_bronzeBox;
        }
        else if (_BoxType == Constants.SILVER_BOX || _BoxType == Constants.SILVER_PLUS_BOX)
        {
            _boxPrefab = obj_silverBox;
        }
        else if (_BoxType == Constants.GOLD_BOX || _BoxType == Constants.GOLD_PLUS_BOX)
        {
            _boxPrefab = obj_goldBox;
        }
        else
        {
            _boxPrefab = obj_platinumBox;
        }

        // 새로운 박스 하나 만들어서 띄워줌.
        GameObject obj_created = Instantiate(_boxPrefab, Vector3.zero, transform.rotation) as GameObject;
        // The clone is parented after being instantiated at the origin, and its scale is reset to
        // one because changing the parent can alter local scale.
        obj_created.transform.parent = transform;
        obj_created.transform.localScale = Vector3.one;
        Utility.SetActiveNGUI(obj_created, true);
        // The caller's callback is stored first but is replaced when _canExchange is true.
        callback = _callback;
        obj_box.Add(obj_created);


        if(_canExchange)
        {

            // For exchangeable rewards, the close action instead opens the request-info popup and
            // sends a PlayerAddInfo packet with isUpdate false.
            callback = new EventDelegate.Callback(() =>
            {
                Popup_Req_Info tmp = GameManager.Get().ShowPopup("Popup_Req_Info") as Popup_Req_Info;
                tmp.Initialize(Popup_Req_Info.REQUESTINFO_TYPE.PPC_WON);

                Packet p = new Packet();
                p.type = Packet.Type.PlayerAddInfo;
                dravira.PlayerAddInfo _info = new dravira.PlayerAddInfo();
                _info.isUpdate = false;
                p.AppendValue(_info);
                GameClient.Get().SendPacket(p);
            });
        }

        // 3초 이후에 팝업을 띄움.
        CoroutineManager.PerformWithDelay(() => { MakeResultPopup(_canExchange, false, _rewardType, _number, _time); }, 3f);       
    }

    /// <summary>
    /// Uses the same box selection as MakeBox, but the callback is always the request-info one and
    /// the popup opens in PPC mode. _ppcType goes where MakeResultPopup expects a reward type and
    /// only picks the sprite name; _number keeps its default of -1, so OnClick spawns no coins.
    /// </summary>
    public void MakeBoxPPC(int _BoxType, int _ppcType)
    {
        PlayFX("B_Chest");
        sprite_back.gameObject.SetActive(true);
        GameObject _boxPrefab;
        if (_BoxType == Constants.BRONZE_BOX || _BoxType == Constants.BRONZE_PLUS_BOX)
        {
            _boxPrefab = obj_bronzeBox;
        }
        else if (_BoxType == Constants.SILVER_BOX || _BoxType == Constants.SILVER_PLUS_BOX)
        {
            _boxPrefab = obj_silverBox;
        }
        else if (_BoxType == Constants.GOLD_BOX || _BoxType == Constants.GOLD_PLUS_BOX)
        {
            _boxPrefab = obj_goldBox;
        }
        else
        {
            _boxPrefab = obj_platinumBox;
        }

        // 새로운 박스 하나 만들어서 띄워줌.
        GameObject obj_created = Instantiate(_boxPrefab, Vector3.zero, transform.rotation) as GameObject;
        obj_created.transform.parent = transform;
        obj_created.transform.localScale = Vector3.one;
        Utility.SetActiveNGUI(obj_created, true);
        obj_box.Add(obj_created);

        callback = new EventDelegate.Callback(() =>
        {
            Popup_Req_Info tmp = GameManager.Get().ShowPopup("Popup_Req_Info") as Popup_Req_Info;
            tmp.Initialize(Popup_Req_Info.REQUESTINFO_TYPE.PPC_WON);

            Packet p = new Packet();
            p.type = Packet.Type.PlayerAddInfo;
            dravira.PlayerAddInfo _info = new dravira.PlayerAddInfo();
            _info.isUpdate = false;
            p.AppendValue(_info);
            GameClient.Get().SendPacket(p);
        });
        // 3초 이후에 팝업을 띄움.
        CoroutineManager.PerformWithDelay(() => { MakeResultPopup(false,true, _ppcType); }, 3f);   
    }

    //------------------------------------------------------------
    #endregion
    //------------------------------------------------------------



    //------------------------------------------------------------
    #region METHOD: 결과 팝업창을 띄우는 함수...
    //------------------------------------------------------------
    void MakeResultPopup(bool _canExchange, bool _isPPC, int _rewardType, long _number = -1, float _time = 0.1f)
    {
        // Cached for OnClick and OnSelectPPointOrPPC, which run after the player closes the popup.
        RewardType = _rewardType;
        Number = _number;
        Time = _time;

        // 팝업에 표시 할 내용을 결정...
        sprite_chip.alpha  = _rewardType == Constants.CHIPS && false == _isPPC ? 1f : 0f;
        sprite_dia.alpha   = _rewardType == Constants.DIAMOND && false == _isPPC ? 1f : 0f;
        obj_ppoint.SetActive(_rewardType == Constants.PPOINT && false == _isPPC&&!_canExchange);
        sprite_ppoint.alpha  = _rewardType == Constants.PPOINT && false == _isPPC && !_canExchange? 1f : 0f;
        // The name is built from the raw amount, so 50 gives "ppoint_50"; it is assigned even
        // while the sprite is hidden.
        sprite_ppoint.spriteName = "ppoint_" + _number;
        sprite_ppc.alpha   = _canExchange == false && false == _isPPC ? 0f : 1f;

        obj_one_button.SetActive(_isPPC || false==_canExchange);
        obj_two_button.SetActive(_canExchange);

        // Exchange shows a tenth of the amount as PPC using integer division, so 505 becomes 50
        // and the name becomes "ppc_50".
        long _ppcNumber = _number / 10;
        sprite_ppc.spriteName = "ppc_" + _ppcNumber;
        
        // 이미지 보여주기..
        if (true == _isPPC)
        {
            // The backdrop appears 0.2 s after the popup, which is activated at the end of this
            // method.
            CoroutineManager.PerformWithDelay(() => { obj_backStar.SetActive(true); }, 0.2f);
            // In PPC mode the PPC type passed in replaces the amount-based name set above.
            sprite_ppc.spriteName = "ppc_" + _rewardType;
            label_number.alpha = 0f;
        }
        else
        {
            CoroutineManager.PerformWithDelay(() => { obj_backBasic.SetActive(true); }, 0.2f);
            label_number.alpha = 1f;

            if (_canExchange)
            {
                // Shows the same tenth with digit grouping, so 12345 displays as "1,234".
                label_number.text = string.Format("{0:#,##0}", _number / 10L);
            }
            else
            {
                label_number.text = string.Format("{0:#,##0}", _number);
            }
            // Overrides the alpha set just above, so point rewards show their sprite instead of a
            // number.
            label_number.alpha = _rewardType == Constants.PPOINT ? 0f : 1f;
        }

        popup_result.SetActive(true);
    }

    public void OnClick()
    {
        PlayFX("SE_Button");

        // 숫자가 잇다면 보상을 만들고
        if(Number >0)
        {
            // With an int type and a long amount, this call binds to the coin overload. A point or
            // other type leaves its coin count at 0, so nothing spawns, and MakeBoxPPC's -1 fails
            // the check before the call.
            StartCoroutine(MakeReward(RewardType, Number, Time));
        }        

        popup_result.SetActive(false);
        obj_backStar.SetActive(false);
        obj_backBasic.SetActive(false);

        // 잠깐기다렷다가 꺼준다.
        CoroutineManager.PerformWithDelay(() => 
        {
            sprite_back.gameObject.SetActive(false);
            // callback 이 있으면 호출하고
            if (null != callback)
            {
                callback();
            }   

            // 박스가 잇으면 뺌
            if (obj_box.Count > 0)
            {
                // Only the oldest box is removed per close, and the chest sound is stopped only
                // when a box was present.
                GameObject middle_obj_box = obj_box[0];
                obj_box.RemoveAt(0);
                StopFX("B_Chest");
                Destroy(middle_obj_box);
            }
        }, 0.2f);
    }
    public void OnPopupReqInfo()
    {
       
    }
    //------------------------------------------------------------
    #endregion
    //------------------------------------------------------------



    //------------------------------------------------------------
    #region METHOD: 키 보상 보여주는거 혹은 칩이나 다이아 보상을 보여주기 위해 코인을 생성해주는 함수...
    //------------------------------------------------------------
    public void MakeRewards(int _rewardType, long _number = 1000, GameObject _target = null, float _time = 0.1f)
    {
        // Chips and diamonds run the coin burst with _time as the interval, and KEY runs the
        // floating key label under _target. Any other type does nothing, and coins ignore _target.
        if(_rewardType == Constants.CHIPS || _rewardType == Constants.DIAMOND)
        {
            StartCoroutine(MakeReward(_rewardType, _number, _time));
        }
        else if (_rewardType == Constants.KEY)
        {
            StartCoroutine(MakeReward(_number, _target));
        }        
    }
    
    IEnumerator MakeReward(long  _amount, GameObject _target)
    {
        // 실행중이라면 0.5초 대기 후..
        while (isWorking)
        {
            // Because this polls every half second, a key can start up to 0.5 s after the coin
            // burst ends.
            yield return new WaitForSeconds(0.5f);
        }

        GameObject newKey = Instantiate(obj_key, Vector3.zero, Quaternion.identity) as GameObject;
        if (_target != null)
        {
            // Attaching to _target lets the key float over another UI element; without one, it
            // appears at this manager's centre.
            newKey.transform.parent = _target.transform;
        }
        else
        {
            newKey.transform.parent = transform;
        }
        newKey.transform.localPosition = Vector3.zero;
        newKey.transform.localScale = Vector3.one;

        UILabel tmpLabel = newKey.GetComponentInChildren<UILabel>();
        // The amount gets a plus sign, so 3 becomes "+3".
        tmpLabel.text = string.Format("+{0}", _amount);

        newKey.SetActive(true);
        // The key rises 80 local units while fading from opaque to transparent, both over 2 s.
        var tm = newKey.transform.DOLocalMoveY(80f, 2f, false);
        tm.OnComplete(()=>
        {            
        });

        var ta = TweenAlpha.Begin(newKey, 2f, 0f);
        ta.from = 1f;
        ta.to = 0f;
    }


    /// <summary>
    /// True while a coin burst runs; the key coroutine waits on it so keys and coins do not animate
    /// at the same time.
    /// </summary>
    bool isWorking = false;
    // obj_dia 또는 obj_chips의 경우에만 들어옴
    IEnumerator MakeReward(int _rewardType, long _chips = 1, float _time = 0.1f)
    {
        int rewardNumber = 0;

        // Chip amounts of 100000 or more get CREATE_MOST coins, 10000 or more get CREATE_MORE, and
        // everything smaller gets CREATE_MANY, so even small chip rewards get a full burst.
        if (_rewardType == Constants.CHIPS)
        {
            if (_chips >= 100000)
            {
                rewardNumber = Constants.CREATE_MOST;
            }
            else if (_chips >= 10000)
            {
                rewardNumber = Constants.CREATE_MORE;
            }
            else if (_chips >= 1000)
            {
                rewardNumber = Constants.CREATE_MANY;
            }
            else
            {
                rewardNumber = Constants.CREATE_MANY;
            }
        }
        else if (_rewardType == Constants.DIAMOND)
        {
            // Diamonds use lower thresholds, and below 5 one coin is spawned per diamond: 3
            // diamonds give 3 coins, and 0 gives none.
            if (_chips >= 1000)
            {
                rewardNumber = Constants.CREATE_MOST;
            }
            else if (_chips >= 500)
            {
                rewardNumber = Constants.CREATE_MORE;
            }
            else if (_chips >= 5)
            {
                rewardNumber = Constants.CREATE_MANY;
            }
            else
            {
                rewardNumber = (int)_chips;
            }
        }

        // Set before the first yield, so a key coroutine that starts afterwards waits for this
        // burst.
        isWorking = true;

        GameObject obj = _rewardType == Constants.CHIPS ? obj_chips : obj_dia;

        for(int i=0; i<rewardNumber; i++)
        {
            // Each sound is scheduled 1 s after its coin is made, so the sounds follow the coins
            // with the same spacing.
            CoroutineManager.PerformWithDelay(()=> 
            {
                if(_rewardType == Constants.CHIPS)
                {
                    PlayFX("SE_Savingchips");                    
                }
                else
                {
                    PlayFX("SE_Savingdias");
                }
            }, 1f);

            // chips나 다이아 코인을 만들어서 ...
            GameObject chip = Instantiate(obj, Vector3.zero, transform.rotation) as GameObject;
            chip.transform.parent = transform;
            chip.transform.localScale = Vector3.one;
            Utility.SetActiveNGUI(chip, true);
            // Each coin removes itself after 1.7 s, so nothing needs cleaning up when the loop
            // ends.
            Destroy(chip, 1.7f);        

            // Spacing between coins; a burst lasts about the coin count times _time, so 10 coins
            // at 0.1 s take 1 s.
            yield return new WaitForSeconds(_time);
            // rewardNumber만큼 끝날때까지 반복...        
        }  
        // Cleared only after the last wait, which releases any key coroutine polling on it.
        isWorking = false;
    }
    //------------------------------------------------------------
    #endregion
    //------------------------------------------------------------




    // ppoint 또는 ppc를 선택했을 때의 동작
    public void OnSelectPPointOrPPC(string _str)
    {
        PlayFX("SE_Button");

        popup_result.SetActive(false);
        obj_backStar.SetActive(false);
        obj_backBasic.SetActive(false);

        // 잠깐기다렷다가 꺼준다.
        CoroutineManager.PerformWithDelay(() =>
        {
            // After the delay, choosing "get_ppc" runs the stored callback and announces the PPC
            // change. Choosing "get_ppoint" adds Number to the local player's point total
            // directly, and any other string does neither.
            sprite_back.gameObject.SetActive(false);
            // callback 이 있으면 호출하고
            if (null != callback && _str == "get_ppc")
            {
                callback();
                GameManager.Get().DispatchEvent(new GameEvent(GameEventType.PPCVIEW_UPDATED_ADD));
            }
            else if (_str== "get_ppoint")
            {
                // Number is narrowed to int before it is added.
                GameManager.Get().myPlayer.tplayer.@base.pPoint += (int)Number;
            }
                
            // 박스가 잇으면 뺌
            if (obj_box.Count > 0)
            {
                GameObject middle_obj_box = obj_box[0];
                obj_box.RemoveAt(0);
                StopFX("B_Chest");
                Destroy(middle_obj_box);
            }
        }, 0.2f);

        // 패킷 보내주기
        Packet p = new Packet();
        // The purchase packet is sent immediately, before the delayed UI work above has run.
        p.type = Packet.Type.BuyPPointItem;
        dravira.BuyPPointItem _ppointitem = new dravira.BuyPPointItem();
        //ppoint를 ppc보다 적게 가질 때 취소 선택 시...
        if (_str == "get_ppoint")
        {
            // Only "get_ppoint" sends the cancel type; every other string, not just "get_ppc",
            // sends the direct PPC type.
            _ppointitem.type = Constants.PPOINT_DIRECT_PPC_CANCEL;
        }
        else
        {
            _ppointitem.type = Constants.PPOINT_DIRECT_PPC;
        }        
        p.AppendValue(_ppointitem);
        GameClient.Get().SendPacket(p);

    }

    //------------------------------------------------------------
    #region METHOD: UTIL 함수
    //------------------------------------------------------------
    public void PlayFX(string name)
    {
        // Only the "timer" sound is skipped while it is already playing; every other name is
        // played unconditionally.
        if (name == "timer")
        {
            if (AudioController.IsPlaying(name))
                return;
        }

        AudioController.Play(name);
    }

    public void StopFX(string name)
    {
        AudioController.Stop(name);
    }


    public delegate void Callback();
    //------------------------------------------------------------
    #endregion
    //------------------------------------------------------------
}

/*
 * Displays a message popup whose main and secondary labels are set together by SetMsg, with no
 * behaviour of its own beyond Popup_Base.
 */
using UnityEngine;
using dravira;

public class Popup_PrivateRoom_Msg : Popup_Base
{
    public UILabel label_mainText;
    public UILabel label_smallText;

    public override void Awake()
    {
        base.Awake();
    }

    public void SetMsg(string _main, string _sub)
    {
        label_mainText.text = _main;
        label_smallText.text = _sub;
    }


    void Start ()
    {            
	}

    void Update()
    {
        
    }
}

using UnityEngine;

public class Popup_NewbieGuide_Channel : Popup_Base
{
    Popup_NewbieGuide_Main parent;

    public void Initilize(Popup_NewbieGuide_Main _parent)
    {
        parent = _parent;
    }
}

/*
 * A popup whose cell clicks only play the button sound.
 */
using UnityEngine;

public class Popup_Promotion2 : Popup_Base
{
    public void OnClickCell(Cell_Promotion2 cell)
    {
        PlayFX("SE_Button");
    }
}

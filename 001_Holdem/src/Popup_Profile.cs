using UnityEngine;

public class Popup_Profile : Popup_Base
{
}

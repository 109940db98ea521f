/*
 * A popup with no behaviour beyond what Popup_Base gives.
 */
using UnityEngine;

public class Popup_Box_Tutorial : Popup_Base
{
}

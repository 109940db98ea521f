/*
 * Notice popup that adds nothing beyond Popup_Base's own Awake.
 */
using UnityEngine;

public class Popup_ImageNotice : Popup_Base 
{
	public override void Awake() 
	{
		base.Awake();
	}
}

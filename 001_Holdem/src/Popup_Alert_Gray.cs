using UnityEngine;

//
// Gray alert: one text and an OK button
//
public class Popup_Alert_Gray : Popup_Base
{
	public UILabel label;

	public override void Awake()
	{
		base.Awake();
	}

	public void Initialize(string text, Callback callback)
	{
		label.text = text;

		this.callback = callback;
	}
}

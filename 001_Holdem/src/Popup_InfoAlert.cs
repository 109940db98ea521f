/*
 * Alert popup whose setup is Initialize, which puts the given text into its label.
 */
using UnityEngine;

public class Popup_InfoAlert : Popup_Base
{
	public UILabel label;
	
	public override void Awake()
	{
		base.Awake();
	}
	
	public void Initialize(string text)
	{
		// text 세팅
		label.text = text;
	}
}

/*
 * A popup whose SetNotice puts the given text into its one label.
 */
using UnityEngine;

//
// Global notice
//
public class Popup_gNotice : Popup_Base
{
	public UILabel label;

	public void SetNotice(string text)
	{
		label.text = text;
	}
}

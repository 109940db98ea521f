/*
 * Shared alert popup configured by one Initialize call. Initialize sets the title (with a
 * localized default when none is given), the message, and which buttons show for the chosen Type.
 * It also stores the callback in the inherited callback field.
 */
using UnityEngine;

//
// Common alert
//
public class Popup_LobbyAlert : Popup_Base
{
	public enum Type
	{
		YES_NO,
		OK,
		SHARE
	}
	
	public UILabel label;
	public UILabel titleLabel;
	
	public UIButton okButton;
	public UIButton yesButton;
	public UIButton noButton;
	public UIButton closeButton;
	public UIButton shareButton;
	
	public override void Awake()
	{
		base.Awake();
	}
	
	public void Initialize(Type type, string title, string text, bool hasClose = false, Callback callback = null )
	{
		// text 세팅
		titleLabel.text = (title == null) ? Localization.Get("P00005") : title;
		label.text = text;
		
		// btn event 세팅
		Utility.SetActiveNGUI(okButton, (type == Type.OK));
		Utility.SetActiveNGUI(yesButton, (type == Type.YES_NO));
		Utility.SetActiveNGUI(shareButton, (type == Type.SHARE));
		Utility.SetActiveNGUI(noButton, (type == Type.YES_NO));
		Utility.SetActiveNGUI(closeButton, hasClose);
		
		this.callback = callback;
	}
}

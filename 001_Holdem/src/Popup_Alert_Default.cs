using UnityEngine;

//
// Default alert
//
public class Popup_Alert_Default : Popup_Base
{
	public enum Type
	{
		NO_TITLE,
		TITLE_ONE_BUTTON,
		TITLE_AND_CONTENTS,
		PPC_NUMBER,
		ACHIEVEMENT_NORMAL,
		REFILL_RESULT
	}

	public UILabel titleLabel;
	public UILabel label;
	public UILabel subLabel;
	public UISprite itemSprite;
	public UISprite[] stars;

	public UIButton okButton;
	public UIButton shareButton;

	private bool hasShare;

	public override void Awake()
	{
		base.Awake();
	}

	public void Initialize(Type type, string title, string text, bool share, string mtext, Callback callback, int star)
	{
		// text 세팅
		Utility.SetActiveNGUI(titleLabel, (type != Type.NO_TITLE));
		titleLabel.text = title;
		label.text = text;

		// PPC_NUMBER carries the item's sprite name in mtext, the other types a second text
		Utility.SetActiveNGUI(itemSprite, (type == Type.PPC_NUMBER && mtext != null));
		Utility.SetActiveNGUI(subLabel, (type != Type.PPC_NUMBER && mtext != null));
		if (type == Type.PPC_NUMBER)
			itemSprite.spriteName = mtext;
		else
			subLabel.text = mtext;

		for (int i = 0; i < stars.Length; i++)
		{
			Utility.SetActiveNGUI(stars[i], (i < star));
		}

		// btn event 세팅
		hasShare = share;
		Utility.SetActiveNGUI(okButton, true);
		Utility.SetActiveNGUI(shareButton, share);

		this.callback = callback;
	}

	// with a share button the result 1 means share, so OK answers 0
	public override void OnOK()
	{
		if (hasShare)
			base.OnCancel();
		else
			base.OnOK();
	}

	public void OnShare()
	{
		base.OnOK();
	}
}

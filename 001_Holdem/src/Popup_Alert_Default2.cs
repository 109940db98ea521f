using UnityEngine;

//
// Alert with a big title, a small text and a description at the bottom
//
public class Popup_Alert_Default2 : Popup_Base
{
	public UILabel bigTitleLabel;
	public UILabel smallLabel;
	public UILabel bottomLabel;

	public override void Awake()
	{
		base.Awake();
	}

	public void Initialize(string bigTitle, string smallText, string bottomDesc, Callback callback)
	{
		// text 세팅
		bigTitleLabel.text = bigTitle;
		smallLabel.text = smallText;
		bottomLabel.text = bottomDesc;

		this.callback = callback;
	}
}

/*
 * Alert popup that puts the given text in its label and keeps the given callback in the inherited
 * m_callback field.
 */
using UnityEngine;

public class Popup_Alert : Popup_Base {

	public enum Type 
	{
		YES_NO,OK
	}

    public UILabel label;

    public override void Awake()
    {
        base.Awake();
    }

    public void Initialize(Type type, string text, bool hasClose = false, Callback callback = null)
    {
        label.text = text; 
        m_callback = callback;
    }
}

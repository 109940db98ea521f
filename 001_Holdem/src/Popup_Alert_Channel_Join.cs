using UnityEngine;

/// <summary>
/// Alert shown when a channel or room cannot be joined, holding a label text and a callback.
/// </summary>
public class Popup_Alert_Channel_Join : Popup_Base {

	public enum Type 
	{
		CAN_NOT_JOIN
	}

    public UILabel label;

    public override void Awake()
    {
        base.Awake();
    }

    public void Initialize(Type type, string text, Callback callback = null)
    {
        label.text = text; 
        m_callback = callback;
    }
}

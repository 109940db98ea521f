/*
 * Shows one face-down card in the promotion popup; the first click flips it and reports the choice
 * to the parent popup.
 */
using UnityEngine;

public class Cell_Promotion2 : MonoBehaviour {
    private Popup_Promotion2 _parent;

    public UISprite frontSprite;
    public UISprite backSprite;
    public UILabel chipsLabel;

    private bool _isEnabled = true;
	
    public void Initialize(Popup_Promotion2 parent, int chips)
    {
        _parent = parent;
        chipsLabel.text = "$" + chips;
    }

    /// <summary>
    /// _isEnabled makes the click one-shot. The front turns edge-on (90°) in 0.15 s while the back
    /// turns face-up over 0.3 s.
    /// </summary>
    public void OnClick()
    {
        if (_isEnabled == false)
            return;

        _isEnabled = false;
        TweenRotation.Begin(frontSprite.gameObject, 0.15f, Quaternion.Euler(new Vector3(0, 90f, 0)));
        TweenRotation.Begin(backSprite.gameObject, 0.3f, Quaternion.Euler(new Vector3(0, 0, 0)));

        _parent.OnClickCell(this);
    }
}

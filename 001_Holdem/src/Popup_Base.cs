/*
 * Base for popup components. On Awake the popup fades and scales in, and it subscribes to
 * GameClient and GameManager events. OK or Cancel plays a button sound, starts the hide tweens and
 * reports 1 or 0 to one stored callback. The GameObject is destroyed when the fade-out ends.
 */
using UnityEngine;

public class Popup_Base : MonoBehaviour, EventListener
{
    public delegate void Callback(int result);

    /// <summary>
    /// doit, callback and m_callback all read and write qn, so setting any of them replaces the
    /// single callback.
    /// </summary>
    protected Callback qn = null;
    protected Callback doit { get { return qn; } set { qn = value; } }
    protected Callback callback { get { return qn; } set { qn = value; } }
    protected Callback m_callback { get { return qn; } set { qn = value; } }

    public virtual void Awake()
    {
        TweenAlpha a = TweenAlpha.Begin(gameObject, 0.2f, 1);
        a.from = 0;

        TweenScale b = TweenScale.Begin(gameObject, 0.2f, Vector3.one);
        b.from = Vector3.zero;

        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);
    }

    public virtual void OnDestroy()
    {
        GameManager.Get().HandlePopupHided(this);

        GameClient.Get().RemoveListener(this);
        GameManager.Get().RemoveListener(this);
    }

    public virtual void Hide()
    {
        GameManager.Get().HandlePopupHided(this);

        TweenScale.Begin(gameObject, 0.3f, Vector3.zero);

        // The fade takes 0.15 s and the scale 0.3 s, so the object is destroyed when the fade
        // ends, before the scale-down completes.
        TweenAlpha.Begin(gameObject, 0.15f, 0).onFinished.Add(new EventDelegate(this, "OnHideFinished"));
    }

    public virtual void OnOK()
    {
        PlayFX("SE_Button");
        Hide();
        // The callback runs after hiding has started; the popup still exists until the fade
        // finishes.
        if (qn != null)
        {
            qn(1);
        }
    }

    public virtual void OnCancel()
    {
        PlayFX("SE_Button");
        Hide();    

        if (qn != null)
        {
            qn(0);
        }
    }

    public void OnHideFinished()
    {
        Destroy(gameObject);
    }
    public virtual void Insert_callback(Callback _callback)
    {
        qn = _callback;
    }
    public virtual void HandleEvent(GameEvent e)
    {
    }

    public virtual void PlayFX(string name)
    {
        // The timer sound is not restarted while it is still playing; every other sound always
        // plays.
        if( name == "timer" && AudioController.IsPlaying(name) )
        {
            return;
        }
        AudioController.Play(name);
    }

}

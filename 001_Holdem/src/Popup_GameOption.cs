/*
 * Lets the player drag three volume bars (bgm, fx, voice), writing each new level straight into
 * GameManager's volume fields and then redrawing every bar from those fields. Update locks onto
 * the collider first pressed, so a drag that slides off a bar keeps adjusting it until the button
 * is released. OnOK asks GameManager to commit the options.
 */
using UnityEngine;

public class Popup_GameOption : Popup_Base
{
	public UISprite bgmSlider;
	public UISprite bgmSliderIcon;
	public UISprite fxSlider;
	public UISprite fxSliderIcon;
	public UISprite voiceSlider;
	public UISprite voiceSliderIcon;
	
	/// <summary>
	/// Collider under the pointer when the press began; it stays fixed until mouse-up, so the drag
	/// keeps driving that same bar.
	/// </summary>
	private Collider touchedCollider;
	
	public override void Awake()
	{
		base.Awake();
		
		this.Refresh();
	}
	
	public override void OnOK()
	{
		base.OnOK();
		
		GameManager.Get().CommitOptions();
	}
	
	public void Update()
	{
		RaycastHit hitInfo = UICamera.lastHit;
		
		if (Input.GetMouseButton(0))
		{
			if (touchedCollider == null)
			{
				touchedCollider = hitInfo.collider;
			}
			
			if (touchedCollider == this.bgmSlider.GetComponent<Collider>())
			{
				Vector3 pos = this.bgmSlider.transform.InverseTransformPoint(UICamera.lastWorldPosition);
				// Local x runs from -size/2 to +size/2 across the box, so dividing by the width
				// and adding 0.5 maps it to 0..1. For example, x = 25 on a 100-wide box gives
				// 0.75. No clamping is done here, so points past the ends give values below 0 or
				// above 1.
				GameManager.Get().bgmVolume = ((pos.x / (this.bgmSlider.GetComponent<Collider>() as BoxCollider).size.x) + 0.5f);
				this.Refresh();
			}
			else if (touchedCollider == this.fxSlider.GetComponent<Collider>())
			{
				Vector3 pos = this.fxSlider.transform.InverseTransformPoint(UICamera.lastWorldPosition);
				
				GameManager.Get().fxVolume = ((pos.x / (this.fxSlider.GetComponent<Collider>() as BoxCollider).size.x) + 0.5f);
				this.Refresh();
			}
			else if (touchedCollider == this.voiceSlider.GetComponent<Collider>())
			{
				Vector3 pos = this.voiceSlider.transform.InverseTransformPoint(UICamera.lastWorldPosition);
				GameManager.Get().voiceVolume = ((pos.x / (this.voiceSlider.GetComponent<Collider>() as BoxCollider).size.x) + 0.5f);
				this.Refresh();
			}
		}
		
		if (Input.GetMouseButtonUp(0))
		{
			this.touchedCollider = null;
		}
	}
	
	private void Refresh()
	{
		// The knob sits at the bar's centre at volume 0.5, and the 16-unit margin keeps it inside
		// the ends. For example, width 216 at volume 1 places it at x = 100.
		this.bgmSliderIcon.transform.localPosition = new Vector2((this.bgmSlider.width - 16) * (GameManager.Get().bgmVolume - 0.5f), 0);
		this.fxSliderIcon.transform.localPosition = new Vector2((this.fxSlider.width - 16) * (GameManager.Get().fxVolume - 0.5f), 0);
		this.voiceSliderIcon.transform.localPosition = new Vector2((this.voiceSlider.width - 16) * (GameManager.Get().voiceVolume - 0.5f), 0);
		
		this.bgmSlider.fillAmount = GameManager.Get().bgmVolume;
		this.fxSlider.fillAmount = GameManager.Get().fxVolume;
		this.voiceSlider.fillAmount = GameManager.Get().voiceVolume;
	}
}

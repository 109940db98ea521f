/*
 * Counts a UILabel's dollar amount from its current value to a target over a chosen time.
 * SetFinalValue records the start, target and duration and enables the component. Update then
 * interpolates each frame, writes "$" plus the comma-formatted integer, and disables itself once
 * the time ratio reaches 1.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class NumLabelStepChanger : MonoBehaviour {

	private UILabel TargetLabel;

	private float fStartValue;
	[HideInInspector]
	public float fCurValue;
	private float fFinalValue;

	private float fDeltaTime;
	private float fTotalTime;

	private bool bIntValue;
	
	private void Awake()
	{
		enabled = false;

		TargetLabel = GetComponent<UILabel>();

		if( TargetLabel == null )
			return;

		TargetLabel.text = "$" + Utility.CommaNumber( (int)fCurValue );
	}

	public void SetFinalValue( float fValue, bool bInt = true, float fTime = 1f )
	{
		if( TargetLabel == null )
			return;
		
		fStartValue = fCurValue;
		fFinalValue = fValue;

		fDeltaTime = 0f;
		fTotalTime = fTime;
		bIntValue = bInt;

		enabled = true;
	}

	public void SetTintColor( Color TintColor )
	{
		if( TargetLabel == null )
			return;

		TargetLabel.color = TintColor;
	}

	// Update is called once per frame
	void Update () 
	{
		fDeltaTime += Time.deltaTime;
		// Lerp clamps the ratio to 1. For example, start 100, final 200, time 1 s: at 0.25 s the
		// label shows $125, and any frame past 1 s shows $200 and stops the component.
		float fTimeRatio = fDeltaTime / fTotalTime;

		fCurValue = Mathf.Lerp( fStartValue, fFinalValue, fTimeRatio );

		if( bIntValue )
			fCurValue = (int)fCurValue;
		
		TargetLabel.text = "$" + Utility.CommaNumber( (int)fCurValue );

		if( fTimeRatio >= 1f )
		{
			enabled = false;
		}
	}
}

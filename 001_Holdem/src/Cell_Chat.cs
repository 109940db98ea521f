using UnityEngine;

/// <summary>
/// Holds a label reference only; there is no behaviour of its own.
/// </summary>
public class Cell_Chat : MonoBehaviour 
{
    public UILabel label;

	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}
}

using UnityEngine;

/// <summary>
/// Holds the two labels of one row in a hands-name list; Start and Update do nothing.
/// </summary>
public class Cell_HandsName : MonoBehaviour
{
    public UILabel number;
    public UILabel name;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

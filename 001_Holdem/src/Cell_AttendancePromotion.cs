/*
 * Holds the inspector-assigned sprites and labels for one promotion attendance cell, with Normal,
 * Tail and Joint objects each paired with on and off sprites; it has no logic of its own.
 */
using UnityEngine;

public class Cell_AttendancePromotion : MonoBehaviour {
    public UISprite spriteToday;
    public UILabel Days;
    public UISprite spriteReward;
    public UILabel reward;
    public GameObject Normal;
    public UISprite Normal_on;
    public UISprite Normal_off;
    public GameObject Tail;
    public UISprite Tail_on;
    public UISprite Tail_off;
    public GameObject Joint;
    public UISprite Joint_on;
    public UISprite Joint_off;
    void Start () {
	
	}
	
	void Update () {
	
	}
}

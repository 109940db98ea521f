/*
 * A checkbox row for choosing players to kick: each click flips the check mark and reports userId
 * to the parent popup through AddKickUser or SubKickUser.
 */
using UnityEngine;

public class Cell_KickMember_InGame : MonoBehaviour {
    public Popup_PrivateRoom_InGame parent;
    public GameObject obj_main;
    public UITexture user_avata;
    public UILabel label_name;
    public UILabel label_money;
    public UISprite sprite_checked;
    public long userId;
    private bool isChecked = false;
    public void Click_Chcked()
    {
        AudioController.Play("SE_Button");
        isChecked = (isChecked ? false : true);
        Utility.SetActive(sprite_checked, isChecked);
        if(isChecked)        
            parent.AddKickUser(userId);        
        else        
            parent.SubKickUser(userId);        
    }
    /// <summary>
    /// Lets the parent clear this row's check mark for a given id without calling back into the
    /// parent.
    /// </summary>
    public void UnChecked(long _id)
    {
        if(_id== userId)
        {
            isChecked = false;
            Utility.SetActive(sprite_checked, isChecked);
        }        
    }
}

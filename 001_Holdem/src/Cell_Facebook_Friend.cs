/*
 * A selectable friend row in a Facebook friend list: OnChecked toggles is_checked and the check
 * mark, and adds or removes this row's ID in the Request_Friend list. That list is assigned from
 * outside and may be shared by many rows.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class Cell_Facebook_Friend : Popup_Base
{
    public List<string>Request_Friend;
    public UITexture Fb_profile;
    public UILabel Fb_name;
    public UISprite img_Check;
    public string ID;
    public string scoped_id;
	public bool is_checked = false;
    private string sample = "{\"og_object\":{\"id\":\"1000000000000000\",\"type\":\"website\",\"updated_time\":\"2016-03-19T01:05:53+0000\",\"url\":\"http://www.facebook.com/Sample%20User\"},\"share\":{\"comment_count\":0,\"share_count\":0}}";
    public override void Awake()
    {
        base.Awake();       
    }
	void Start () {
	
	}
	
	void Update () {
	
	}

    public void OnChecked()
    {
        if (!is_checked)
        {
            is_checked = true;
            Utility.SetActive(img_Check, true);
            Request_Friend.Add(ID);
            
        }
        else
        {
            is_checked = false;
            Utility.SetActive(img_Check, false);
            // Remove drops only the first matching ID, so making one add per check keeps the list
            // in step with the check marks.
            Request_Friend.Remove(ID);
        }
    }
    public void OnCheckedbyAll(bool is_SetAll)
    {
        is_checked = is_SetAll;
        OnChecked();
    }
}

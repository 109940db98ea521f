/*
 * Shows an event banner image and, when tapped, opens the event banner popup for the matching
 * event.
 */
using UnityEngine;

public class Cell_One_Event : MonoBehaviour {
    public UITexture bannerTexture;

    string link;
    string event_id;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}


    /// <summary>
    /// Stores the id that OnWebLink uses later, loads the banner only when a URL is given, and
    /// activates the row even when there is no image.
    /// </summary>
    public void Refresh(string _imgUrl, string _link, string _eventid)
    {
        event_id = _eventid;
        this.link = _link;
        if (_imgUrl != null)
        {
            // bannerTexture 로드해주자 ..TextureManager..
            TextureManager.Get().LoadImage(_imgUrl, bannerTexture);
        }

        this.gameObject.SetActive(true);
	}


    public void OnWebLink()
    {
        System.Collections.Generic.List<Popup_Manager.Popup_Info> _activeEventBanners = GameManager.Get().listEvent;

        foreach (Popup_Manager.Popup_Info info in GameManager.Get().listEvent)
        {
            if (info.p_type == Popup_Manager.POPUP_TYPE.EVENT_BANNER)
            {
            }
        }

        // Matches by event id. With no match, Find returns null and the tap does nothing;
        // otherwise the popup is initialized from the second alert argument.
        Popup_Manager.Popup_Info _webViewEvent = _activeEventBanners.Find(obj => obj.id == this.event_id);


        if (_webViewEvent != null)
        {
            Popup_Event_Banner _popup = GameManager.Get().ShowPopup("Popup_Event_Banner") as Popup_Event_Banner;
            _popup.Initialize(_webViewEvent.alert.args[1], null);
        }
    }
}

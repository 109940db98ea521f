/*
 * Registers with GameClient and GameManager on Awake and unregisters on destroy, hiding the banner
 * at start; its event handler does nothing.
 */
using UnityEngine;


public class Evnet_ChestOpen : MonoBehaviour, EventListener
{
    public UISprite sprite_banner;
    void Awake()
    {
        GameClient.Get().AddListener(this);
        GameManager.Get().AddListener(this);

        Utility.SetActive(sprite_banner, false);
    }
    
    public void OnDestroy()
    {
        GameClient.Get().RemoveListener(this);
        GameManager.Get().RemoveListener(this);
    }

    // Use this for initialization
    void Start()
    {
    }

    public void HandleEvent(GameEvent e)
    {
      
    }
}

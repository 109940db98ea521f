/*
 * Fills a scrollable grid of event banners. Each EventBannerResult packet instantiates one
 * obj_cellevent per banner under obj_grid, then passes that banner's image link, target link and
 * id to the cell's Cell_One_Event. After that the grid is repositioned, the scroll view reset and
 * the screen unlocked.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class Popup_Event : Popup_Base {

	public UIScrollView scrollView;
	public GameObject obj_grid;
	public GameObject obj_cellevent;

	private void Start()
	{

	}

	public override void Awake()
	{
		base.Awake();
		
	}

	private void Update()
	{
	}

	public override void HandleEvent(GameEvent e )
	{
		if( e.type == GameEventType.SOCKET_DISCONNECTED )
		{
		}
		else if ( e.type == GameEventType.SOCKET_GOT_PACKET)
		{
			Packet pack = e.args[0] as Packet;
			if( pack.type == Packet.Type.EventBannerResult)
			{
				EventBannerResult ll = Utility.GetExtensible<EventBannerResult>(pack);

				List<TEventBanner> banners = ll.banners;
				foreach( TEventBanner banner in banners )
				{
					GameObject obj = GameObject.Instantiate ( obj_cellevent, Vector3.zero, Quaternion.Euler (Vector3.zero)) as GameObject;
					// After parenting, localScale is forced to one so each cell keeps its prefab
					// size in the grid. Cells from an earlier reply are not removed, so a second
					// reply adds to them.
					obj.transform.parent = obj_grid.transform;
					obj.transform.localScale = Vector3.one;

					obj.GetComponentInChildren <Cell_One_Event>().Refresh (banner.bannerImgUrl, banner.linkUrl, banner.id.ToString());
				}

				obj_grid.GetComponentInChildren<UIGrid>().Reposition();
				scrollView.ResetPosition ();
				GameManager.Get().UnlockScreen();
			}
			
		}
	}
}

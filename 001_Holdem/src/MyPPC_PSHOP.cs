/*
 * Builds the personal shop grid once at start from GameManager's shop items of type 11. The items
 * are split by charge type into chips, diamonds and everything else, and each group is sorted by
 * price. Diamond items are appended after the chip items, and two items with fixed ids are moved
 * to the front of the remaining list. One cell is created per entry of the longer list, and the
 * shorter list fills the other side of the first cells. Reset repositions the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class MyPPC_PSHOP : MonoBehaviour 
{

	#region Member Variable
	List<TShopItem> pShopItems = new List<TShopItem>();

    List<TShopItem> PPC_ShopItems = new List<TShopItem>();
    List<TShopItem> CHIP_ShopItems = new List<TShopItem>();
    List<TShopItem> DIA_ShopItems = new List<TShopItem>();

	public GameObject obj_cellShop;

	public UIScrollView scrollView;
	public UIGrid grid;
	public UIPanel panel;
	const int PSHOP_ID = 11;
	#endregion

	#region Unity event

	// Use this for initialization
	void Start () 
	{ 
        foreach (TShopItem item in GameManager.Get().shopItems)
        {
            // 1. 개인상점 아이템(type = 11) 중에 PPC티켓을 mine 타입(back에CHIP/Diamond) 
            if (item.type == PSHOP_ID)
            {
                pShopItems.Add(item);
            }

            // Items charged in neither chips nor diamonds go into the PPC list.
            if (item.type == PSHOP_ID && item.chargeType == Constants.CHIPS)
            {
                CHIP_ShopItems.Add(item);
            }
            else if (item.type == PSHOP_ID && item.chargeType == Constants.DIAMOND)
            {
                DIA_ShopItems.Add(item);
            }
            else if (item.type == PSHOP_ID && item.chargeType != Constants.CHIPS && item.chargeType != Constants.DIAMOND)
            {
                PPC_ShopItems.Add(item);
            }
        }

        // Prices are compared as integers parsed from money, so "900" sorts before "1000". A money
        // string that is not an integer makes long.Parse throw.
        CHIP_ShopItems.Sort(delegate(TShopItem x, TShopItem y)
        {
            long valueX = long.Parse(x.money);
            long valueY = long.Parse(y.money);
            return valueX.CompareTo(valueY);
        });

        DIA_ShopItems.Sort(delegate(TShopItem x, TShopItem y)
        {
            long valueX = long.Parse(x.money);
            long valueY = long.Parse(y.money);
            return valueX.CompareTo(valueY);
        });

        // After this step, the chip list holds the chip items in price order followed by the
        // diamond items in price order.
        CHIP_ShopItems.AddRange(DIA_ShopItems);

        PPC_ShopItems.Sort(delegate(TShopItem x, TShopItem y)
        {
            long valueX = long.Parse(x.money);
            long valueY = long.Parse(y.money);
            return valueX.CompareTo(valueY);
        });

        int id_starbucks = PPC_ShopItems.FindIndex(obj => obj.id == "P_starbuckscard_550"); // 스타벅스 카드
        // Inserting at 0 shifts the original one place, so it is removed at index + 1. For [a, b,
        // S, c] with S at index 2, the insert gives [S, a, b, S, c] and the removal at 3 gives [S,
        // a, b, c]. Both ids must be present: FindIndex returns -1 otherwise, and the indexer then
        // throws.
        PPC_ShopItems.Insert(0, PPC_ShopItems[id_starbucks]);
        PPC_ShopItems.RemoveAt(id_starbucks + 1);

        int id_movieVoucher = PPC_ShopItems.FindIndex(obj => obj.id == "P_movievoucher_m_200"); // 영화 예매권
        // Moved to the front after the first item, so this one ends first and the previous one
        // second.
        PPC_ShopItems.Insert(0, PPC_ShopItems[id_movieVoucher]);
        PPC_ShopItems.RemoveAt(id_movieVoucher + 1);
        
        // Cells are made for the longer list, and the shorter list fills the cells' other side.
        // CHIP_ShopItems already includes the diamond packs.
        if (PPC_ShopItems.Count >= CHIP_ShopItems.Count)
        {
            for (int i = 0; i < PPC_ShopItems.Count; i++)
            {
                GameObject obj = Instantiate(obj_cellShop, Vector3.zero, Quaternion.Euler(Vector3.zero)) as GameObject;
                obj.transform.parent = grid.transform;
                obj.transform.localScale = Vector3.one;
                obj.SetActive(true);
                obj.GetComponent<Cell_One_PShop>().SetProductTop(PPC_ShopItems[i], true);
            }

            // Collects the created cells from this object's children; the loop stops at whichever
            // runs out first, the cells or the shorter list.
            Cell_One_PShop[] cell_PShop = GetComponentsInChildren<Cell_One_PShop>();

            for (int i = 0; i < cell_PShop.Length && i < CHIP_ShopItems.Count; i++)
            {
                cell_PShop[i].SetProductBottom(CHIP_ShopItems[i], false);
            }
        }
        else
        {
            for (int i = 0; i < CHIP_ShopItems.Count; i++)
            {
                GameObject obj = Instantiate(obj_cellShop, Vector3.zero, Quaternion.Euler(Vector3.zero)) as GameObject;
                obj.transform.parent = grid.transform;
                obj.transform.localScale = Vector3.one;
                obj.SetActive(true);
                obj.GetComponent<Cell_One_PShop>().SetProductBottom(CHIP_ShopItems[i], true);
            }

            Cell_One_PShop[] cell_PShop = GetComponentsInChildren<Cell_One_PShop>();

            for (int i = 0; i < cell_PShop.Length && i < PPC_ShopItems.Count; i++)
            {
                cell_PShop[i].SetProductTop(PPC_ShopItems[i], false);
            }
        }
	}

	#endregion

	#region Shop_PPC

	public void Reset()
	{
		// onReposition is hooked after this call, so resetting the scroll position applies to grid
		// repositions that run later.
		grid.Reposition();
		grid.onReposition = scrollView.ResetPosition;
	}

    #endregion
}

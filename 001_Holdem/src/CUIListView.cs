using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// List view: one cell per item, made from cellPrefab and stacked from the top by cellHeight.
/// The owner gives the item count and fills each cell through the two delegates.
/// </summary>
public class CUIListView : MonoBehaviour
{
    public GameObject cellPrefab;
    public float cellHeight = 100f;

    public Func<int> OnGetItemCount;
    public Action<int, GameObject> OnUpdateItem;

    private List<GameObject> cells = new List<GameObject>();

    public void Init()
    {
        Reset();
    }

    // back to the first item, then fills the cells again
    public void Reset()
    {
        SetFocus(0);
        Refresh();
    }

    // fills the cells again, adding or removing cells to match the item count
    public void Refresh()
    {
        int count = OnGetItemCount();

        while (cells.Count < count)
        {
            GameObject go = NGUITools.AddChild(gameObject, cellPrefab);
            go.transform.localPosition = new Vector3(0f, -cells.Count * cellHeight, 0f);
            cells.Add(go);
        }
        while (cells.Count > count)
        {
            Destroy(cells[cells.Count - 1]);
            cells.RemoveAt(cells.Count - 1);
        }

        for (int i = 0; i < count; i++)
        {
            Utility.SetActiveNGUI(cells[i], true);
            OnUpdateItem(i, cells[i]);
        }
    }

    // scrolls so that the cell of index is at the top
    public void SetFocus(int index)
    {
        transform.localPosition = new Vector3(0f, index * cellHeight, 0f);
    }
}

/*
 * Fills a scroll view with one cell per notice, cloned from a hidden template and stacked downward
 * by each cell's measured height.
 */
using System.Collections.Generic;
using dravira;
using UnityEngine;

public class Popup_Notice : Popup_Base
{
    /*
     * Define componets
     */
    public GameObject scrollView;
    public GameObject cell;

    public override void Awake()
    {
        base.Awake();

        // The template stays hidden; only its clones are shown.
        Utility.SetActiveNGUI(cell, false);
    }

    /*
    * Define Data
    */
    /// <summary>
    /// 팝업 뉴스 데이터 생성
    /// </summary>
    public void Initialize(List<TNotice> notices, Callback _callback = null)
    {
        doit = _callback;

        // Cells start at half the panel height. For example, a 600-high panel puts the first cell
        // at y 300, and a 120-high cell moves the next to 150 (its height plus a 30 gap).
        float yPos = (scrollView.GetComponent<UIPanel>().height / 2);

        foreach (TNotice notice in notices)
        {
            var cell_Notice = NGUITools.AddChild(scrollView, cell);
            Utility.SetActiveNGUI(cell_Notice, true);
            cell_Notice.GetComponent<Cell_Notice>().Initialize(notice);
            cell_Notice.transform.localPosition = new Vector3(0, yPos);

            yPos -= NGUIMath.CalculateRelativeWidgetBounds(cell_Notice.transform).size.y + 30.0f;
       }

        // ResetPosition runs after every cell exists so the view starts at the first notice.
        scrollView.GetComponent<UIScrollView>().ResetPosition();
    }
}

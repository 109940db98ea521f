/*
 * One chest box cell in a Popup_Chest, carrying its key and chip amounts and an info panel that
 * starts hidden and toggles on each ClickBoxInfo.
 */
using UnityEngine;
public class Cell_Chest_Box : MonoBehaviour
{
    public Popup_Chest parent;
    public UIButton button;

    public int keys;
    public long chips;
    public UILabel label_key_amount;
    public UILabel label_chip_amount;

    public GameObject obj_boxInfo;
    public UILabel label_boxInfo;

    void Start()
    {
        obj_boxInfo.SetActive(false);
    }
    public void ClickBoxInfo()
    {
        obj_boxInfo.SetActive(!obj_boxInfo.activeSelf);
    }
}

/*
 * Shows a turn countdown as a fill bar, a light sprite that moves with the fill, and a seconds
 * label.
 */
using UnityEngine;

public class Sprite_Timer : MonoBehaviour
{
    public UI2DSprite timerSlider = null;
    public UI2DSprite timerLight = null;
    public UILabel timerLabel = null;
    private int padding = 10;
    public float fillAmount
    {
        set
        {
            timerSlider.fillAmount = value;
            // The light moves along x from -(width-10)/2 when empty to +(width-10)/2 when full;
            // with a width of 210, that is -100 to 100.
            timerLight.transform.localPosition = new Vector3((timerSlider.width - padding) * (value - 0.5f), 0, 0);
        }
    }
    public int time
    {
        set
        {
            // Shows the value with an s suffix, for example 12s.
            timerLabel.text = value + "s";
        }
    }
}

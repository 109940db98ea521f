/*
 * Shows a rating of zero to five stars: SetStar fills the first number entries of a five-slot flag
 * array, and DrawStar switches each of the five star sprites to match its flag and then makes the
 * background fully opaque.
 */
using UnityEngine;

public class Achievement_star : MonoBehaviour
{
    public UISprite star1;
    public UISprite star2;
    public UISprite star3;
    public UISprite star4;
    public UISprite star5;
    public UI2DSprite back; // 별 배경
    int intCurrent;
    bool[] isStar = new bool[5];

    void Start()
    {

    }

    void Update()
    {

    }

    void Reset()
    {
        for (int i = 0; i < 5; i++)
        {
            isStar[i] = false;
        }
        
    }

    /// <summary>
    /// Example: SetStar(3) clears all flags and sets slots 0 to 2, so DrawStar shows star1 to star3
    /// and hides star4 and star5. A number outside 0 to 5 returns after the clear without
    /// redrawing, so the sprites keep their last state.
    /// </summary>
    public void SetStar(int number)
    {
        Reset();
        if (number < 0 || number > 5)
            return;
        intCurrent = number;
        if(number==0)
        {
            for (int i = 0; i < 5; i++)
            {
                isStar[i] = false;
            }
            DrawStar();            
        }
        else
        {
            for(int i=0;i< number;i++)
            {
                isStar[i] = true;
            }
            DrawStar();
        }
    }

    public void AddStar()
    {
    }


    public void DrawStar()
    {
        Utility.SetActiveNGUI(star1, false);
        Utility.SetActiveNGUI(star2, false);
        Utility.SetActiveNGUI(star3, false);
        Utility.SetActiveNGUI(star4, false);
        Utility.SetActiveNGUI(star5, false);

        Utility.SetActiveNGUI(star1, isStar[0]);
        Utility.SetActiveNGUI(star2, isStar[1]);
        Utility.SetActiveNGUI(star3, isStar[2]);
        Utility.SetActiveNGUI(star4, isStar[3]);
        Utility.SetActiveNGUI(star5, isStar[4]);
        back.alpha = 1;
    }
}

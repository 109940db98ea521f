/*
 * Shows a single character sprite that flickers through random digits every frame until Stop is
 * called. After that, Update keeps drawing the character given to Initialize. Comma and dollar
 * sign have their own sprites; any other character maps to "num_0" followed by that character.
 */
using UnityEngine;

public class One_Number : MonoBehaviour
{

    public UISprite sp_number;

    char TargetNumber;

    bool isEnalbe;

    void Awake()
    {
        isEnalbe = true;

        Utility.SetActiveNGUI(sp_number, false);
    }

	public void Initialize(char _number)
    {
        TargetNumber = _number;

        Utility.SetActiveNGUI(sp_number, true);
        isEnalbe = true;
        enabled = true;
    }

    private void RandomNumber()
    {
        sp_number.spriteName = "num_0" + UnityEngine.Random.Range(0, 9);
        sp_number.enabled = true;
    }

    private void SetNumber()
    {
        if (TargetNumber == ',')
        {
            sp_number.spriteName = "num_comma";
        }
        else if( TargetNumber == '$')
        {
            sp_number.spriteName = "num_$";
        }
        else
        {
            sp_number.spriteName = "num_0" + TargetNumber;
        }
        Utility.SetActiveNGUI(sp_number, true);
    }

    public void Stop()
    {
        isEnalbe = false;
    }

    public void Update()
    {
        if (isEnalbe)
            RandomNumber();
        else
            SetNumber();
    }
}

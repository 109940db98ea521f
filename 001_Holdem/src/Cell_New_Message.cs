using UnityEngine;

/// <summary>
/// Corner badge with the number of new messages; angle turns the badge's back sprite.
/// </summary>
public class Cell_New_Message : MonoBehaviour
{
    public UILabel label_count;
    public UISprite sprite_back;

    public void SetCornerMark(int count, float angle = 0f)
    {
        label_count.text = count.ToString();
        sprite_back.transform.localRotation = Quaternion.Euler(0f, 0f, angle);
    }
}

/*
 * Fills one notice row with its post date and text, plus an optional image placed beneath the
 * text.
 */
using UnityEngine;

public class Cell_Notice : MonoBehaviour
{
    public UILabel dateLabel;
    public UILabel textLabel;
    public UITexture texture;

    public void Initialize(dravira.TNotice tnotice)
    {
        // createdAt counts seconds from the Unix epoch in UTC. Converting it to local time before
        // formatting gives the viewer's date as year. month. day, without zero padding.
        System.DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
        dt = dt.AddSeconds(tnotice.createdAt).ToLocalTime();
        dateLabel.text = string.Format("{0}. {1}. {2}", dt.Year, dt.Month, dt.Day);

        textLabel.text = tnotice.text;
        texture.transform.localPosition = new Vector3(0, textLabel.transform.localPosition.y - textLabel.height - 15);

        if (string.IsNullOrEmpty(tnotice.imageURL) == false)
        {
            Utility.SetActiveNGUI(texture, true);
            TextureManager.Get().LoadImage(tnotice.imageURL, texture);
        }
        else
        {
            Utility.SetActiveNGUI(texture, false);
        }
    }
}

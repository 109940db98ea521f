using System.Collections.Generic;
using UnityEngine;

//  plays the GAF clip of an effect object: 'loops' times (-1 = until validTime), for at most validTime seconds (0 = no limit)
public class MovieClipController : MonoBehaviour
{
    public float validTime = 0f;
    public bool destroyWhenFinished = false;
    public int loops = 1;

    //  length of one pass of the clip
    [SerializeField]
    private float clipLength = 1f;

    private List<EventDelegate> onFinished = new List<EventDelegate>();
    private float playedTime = 0f;
    private bool finished = false;

    public void AddOnFinished(EventDelegate.Callback callback)
    {
        EventDelegate.Add(onFinished, new EventDelegate(callback));
    }

    void Update()
    {
        if (finished)
        {
            return;
        }

        playedTime += Time.deltaTime;
        bool timeOver = validTime > 0f && playedTime >= validTime;
        bool loopsOver = loops >= 0 && playedTime >= clipLength * Mathf.Max(1, loops);
        if (timeOver || loopsOver)
        {
            finished = true;
            EventDelegate.Execute(onFinished);
            if (destroyWhenFinished)
            {
                Destroy(gameObject);
            }
        }
    }
}

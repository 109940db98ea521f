/*
 * Runs delayed callbacks on one runner object, which is created on first use and kept across scene
 * loads. A PerformWithDelay callback fires once and cannot be stopped. SetTimeout returns an id
 * that ClearTimeout can use to stop the wait before the callback runs, and the timeouts map only
 * holds timeouts that are still pending.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class CoroutineManager
{
    public delegate void Callback();

    //  hidden object that runs the coroutines across scene loads
    private class Runner : MonoBehaviour
    {
    }

    private static Runner runner = null;
    private static long lastTimeoutID = 0;
    private static Dictionary<long, Coroutine> timeouts = new Dictionary<long, Coroutine>();

    private static Runner Get()
    {
        // Unity's null check is also true once the runner object has been destroyed, so a new
        // runner is made in that case too.
        if (runner == null)
        {
            GameObject go = new GameObject("CoroutineManager");
            Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<Runner>();
        }
        return runner;
    }

    public static void PerformWithDelay(Callback callback, float delay)
    {
        Get().StartCoroutine(DoPerformWithDelay(callback, delay));
    }

    public static long SetTimeout(Callback callback, float delay)
    {
        // Ids start at 1 and only grow, so an id is never reused.
        long id = ++lastTimeoutID;
        timeouts[id] = Get().StartCoroutine(DoTimeout(id, callback, delay));
        return id;
    }

    public static void ClearTimeout(long id)
    {
        Coroutine coroutine;
        // An unknown id, or one whose callback has already run, is ignored, because DoTimeout
        // removes its id before it calls back.
        if (timeouts.TryGetValue(id, out coroutine))
        {
            timeouts.Remove(id);
            if (runner != null)
            {
                runner.StopCoroutine(coroutine);
            }
        }
    }

    private static IEnumerator DoPerformWithDelay(Callback callback, float delay)
    {
        yield return new WaitForSeconds(delay);
        callback();
    }

    private static IEnumerator DoTimeout(long id, Callback callback, float delay)
    {
        yield return new WaitForSeconds(delay);
        timeouts.Remove(id);
        callback();
    }
}

// Stand-in for UnityEngine (Unity engine API): MonoBehaviour (coroutines, Invoke by name) and the yield
// instructions; the Player frame loop drives them. Not the engine; see README.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return Player.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.m_done = true; }

        public void Invoke(string methodName, float time) { Player.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Player.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke() { Player.CancelInvoke(this, null); }

    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    // A running coroutine: a stack of enumerators (nested IEnumerators run inside their caller).
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_done;
        internal int m_waitFrame;
        internal float m_waitUntil;
        internal Coroutine m_waitFor;
    }
}

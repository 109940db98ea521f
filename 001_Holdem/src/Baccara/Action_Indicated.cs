using UnityEngine;

namespace Baccara
{
    /// <summary>
    /// The dealer's animation when the indicator card has ended the shoe. It plays its tweens
    /// once and hides again after 2 seconds.
    /// </summary>
    public class Action_Indicated : MonoBehaviour
    {
        public GameObject obj_action;

        public void MakeIndicateAction()
        {
            obj_action.SetActive(true);
            Utility.PlayTweens(obj_action);
            CoroutineManager.PerformWithDelay(() => obj_action.SetActive(false), 2.0f);
        }
    }
}

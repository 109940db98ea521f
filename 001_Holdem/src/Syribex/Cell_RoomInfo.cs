namespace Syribex
{
    using UnityEngine;
    using dravira;

    #region Classes
    /// <summary>
    /// One room row in the Syribex lobby list; entering joins the room whose id it holds.
    /// </summary>
    public class Cell_RoomInfo : MonoBehaviour
    {
        public UISprite _imgBack;
        public UILabel _labelNo;
        public UILabel _labelEntry;
        public UILabel _labelBet;
        public UILabel _labelPlayers;
        public long _longRoomNum = 0;
        public Scene_Lobby scene;

        void Start()
        {

        }

        void Update()
        {

        }

        /// <summary>
        /// Uses the room id written by the lobby's OnUpdateItem; scene must be set there first.
        /// </summary>
        public void OnEnter()
        {
            scene.JoinRoom(_longRoomNum);
        }
    }
    #endregion
}

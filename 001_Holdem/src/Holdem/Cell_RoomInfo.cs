/*
 * Represents one room row in the Holdem lobby list. It holds the room id shown in the row, and
 * entering the row asks the lobby scene to join that room.
 */
namespace Holdem
{
    using UnityEngine;

    #region Classes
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

        public void OnEnter()
        {
            scene.JoinRoom(_longRoomNum);
        }
    }

    #endregion
}

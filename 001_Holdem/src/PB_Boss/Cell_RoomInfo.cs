/*
 * Row in the lobby room list that holds its sprite and labels plus a room number; OnEnter asks the
 * assigned Scene_Lobby to join the room stored in _longRoomNum.
 */
using UnityEngine;

namespace PB_Boss
{
    public class Cell_RoomInfo : MonoBehaviour
    {
        public UISprite _imgBack;
        public UILabel _labelNo;
        public UILabel _labelEntry;
        public UILabel _labelBet;
        public UILabel _labelPlayers;
        public long _longRoomNum;

        public Scene_Lobby scene;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void OnEnter()
        {
            scene.JoinRoom(_longRoomNum);
        }
    }
}

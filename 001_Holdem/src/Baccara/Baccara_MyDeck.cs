using System.Collections;
using UnityEngine;
using dravira;

namespace Baccara
{
    /// <summary>
    /// This user's place at the table: avatar, name, money and the chip cell the bets are made
    /// from.
    /// </summary>
    public class Baccara_MyDeck : MonoBehaviour
    {
        public Cell_Bet cellBet;
        public UITexture avatarImage;
        public UILabel label_name;
        public UILabel label_money;

        private long shownMoney = 0;

        private Scene_Game scene
        {
            get { return Scene_Game.Get(); }
        }

        public void UpdateMyInfo(BacPlayer _tplayer)
        {
            label_name.text = _tplayer.@base.name;
            shownMoney = _tplayer.@base.gameMoney;
            label_money.text = Utility.CommaNumber(shownMoney);
            TextureManager.Get().LoadImage(_tplayer.@base.imageURL, avatarImage);
        }

        /// <summary>
        /// Events 30, 31 and 100 carry this user's fresh record; the money shown follows it.
        /// _tplayer is null when the event named no player of the room.
        /// </summary>
        public void HandleRoomEvent(int _type, long _param1, long _param2, BacPlayer _tplayer)
        {
            if (_tplayer != null && _tplayer.id == scene.room.myTPlayer.id)
                UpdateMyInfo(_tplayer);
        }

        /// <summary>
        /// An emoticon id shows the emoticon bubble; otherwise the text shows as a chat bubble.
        /// </summary>
        public void Say(string _emoticonID, string _text)
        {
            if (!string.IsNullOrEmpty(_emoticonID))
                scene.ShowEffect(this, Scene_Game.EffectType.EMOTICON, gameObject, 1, _emoticonID);
            else
                scene.ShowEffect(this, Scene_Game.EffectType.CHAT, gameObject, 1, _text);
        }

        /// <summary>
        /// Counts the money shown up or down to the room's balance for this user over one second.
        /// </summary>
        public void UpdateEffectMyChip()
        {
            StartCoroutine(RunMoney(shownMoney, scene.room.myTPlayer.@base.gameMoney, 1.0f));
        }

        private IEnumerator RunMoney(long _from, long _to, float _time)
        {
            float elapsed = 0f;
            while (elapsed < _time)
            {
                elapsed += Time.deltaTime;
                label_money.text = string.Format("{0:#,##0}", Utility.LongLerp(_from, _to, elapsed / _time));
                yield return null;
            }
            shownMoney = _to;
            label_money.text = Utility.CommaNumber(_to);
        }
    }
}

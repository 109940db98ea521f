using System.Collections.Generic;
using UnityEngine;
using dravira;

namespace Baccara
{
    /// <summary>
    /// The row of other players' results shown after a round. Cells are filled in the room's
    /// player order, skipping this user; cells without a player stay hidden.
    /// </summary>
    public class Baccara_OtherPlayer : MonoBehaviour
    {
        public Cell_BacOtherPlayer[] cells;

        public void Reset()
        {
            foreach (Cell_BacOtherPlayer cell in cells)
            {
                cell.gameObject.SetActive(false);
            }
        }

        public void ShowResult(List<BacPlayer> _players)
        {
            Reset();

            long myID = GameManager.Get().myPlayer.id;
            int idx = 0;
            foreach (BacPlayer player in _players)
            {
                if (idx >= cells.Length)
                    break;
                if (player.id == myID)
                    continue;

                Cell_BacOtherPlayer cell = cells[idx++];
                cell.label_name.text = player.@base.name;
                cell.label_resultMoney.text = Utility.BeautyMoneyPoint(player.game.resultMoney, false);
                TextureManager.Get().LoadImage(player.@base.imageURL, cell.avatarImage);
                cell.gameObject.SetActive(true);
            }
        }
    }
}

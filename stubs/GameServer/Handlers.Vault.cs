// Stand-in for the game's server (not rebuilt): the vault and the options. BankMoneyTransfer moves money
// between the wallet and the vault within the caps, BankMoneyUpgrade takes the level's price in diamonds
// and raises the level, UpdateLocalize keeps the language.
using System;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.BankMoneyTransfer)]
        private void BankMoneyTransfer(Session session, BankMoneyTransfer request)
        {
            TPlayer t = session.Player.T;
            // a deposit: at most the wallet and the room left in the vault; a withdrawal: at most the vault
            long amount = request.task == dravira.BankMoneyTransfer.TransferTask.DEPOSIT
                ? Math.Min(request.transferMoney, Math.Min(t.@base.gameMoney, state.VaultCapacity(t) - t.@private.bankMoney))
                : -Math.Min(request.transferMoney, t.@private.bankMoney);
            t.@base.gameMoney -= amount;
            t.@private.bankMoney += amount;
            BankMoneyTransferResult result = new BankMoneyTransferResult();
            result.status = "PS0000";
            result.gameMoney = t.@base.gameMoney;
            result.bankMoney = t.@private.bankMoney;
            session.Send(Packet.Type.BankMoneyTransferResult, result);
        }

        [Handles(Packet.Type.BankMoneyUpgrade)]
        private void BankMoneyUpgrade(Session session, BankMoneyUpgrade request)
        {
            TPlayer t = session.Player.T;
            BankMoneyUpgradeResult result = new BankMoneyUpgradeResult();
            result.status = PayDiamonds(t.@base, state.Content("VAULT" + request.upgradeLevel).amount2.ToString());
            if (result.status == "PS0000")
            {
                t.@private.bankMoneyUpgradeLevel = request.upgradeLevel;
            }
            result.upgradeLevel = t.@private.bankMoneyUpgradeLevel;
            session.Send(Packet.Type.BankMoneyUpgradeResult, result);
        }

        [Handles(Packet.Type.UpdateLocalize)]
        private void UpdateLocalize(Session session, UpdateLocalize request)
        {
            session.Player.Language = request.language;
            session.Send(Packet.Type.UpdateLocalizeResult, new UpdateLocalizeResult());
        }
    }
}

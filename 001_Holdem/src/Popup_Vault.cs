/*
 * Lets the player move game money into and out of a bank balance, and spend jewels to raise the
 * vault's capacity level from 1 to 10. Refresh reads the content rows VAULT1..VAULT10 into
 * VaultData as capacity and price, and reads any owned vault item to set MaxLimitItemVault. It
 * then redraws the labels, level colors and button states from the player's current values. Keypad
 * presses build KeyInput in K or M units, clamped to what can be moved, and Click_Vault_Function
 * sends it as a BankMoneyTransfer. HandleEvent writes the server results back into the local
 * player and refreshes. Start runs Refresh first because the transfer and upgrade code reads
 * VaultData and MaxLimitItemVault.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using dravira;

public class Popup_Vault : Popup_Base {
	[Header("Do Not Change")]
	public UISprite sprite_withdraw;
	public UISprite sprite_deposit;
	public UILabel label_withdraw;
	public UILabel label_deposit;
	
	public UILabel label_bankMoney;
	public UILabel label_myMoney;
	public UILabel label_upgrade_price;

	// progress bar 
	public UIProgressBar progress_bankMoney;
	public UISprite sprite_arrow;
	/// <summary>
	/// Holds one label per level, indexed as level minus 1, and Refresh puts the arrow at the
	/// current level label's y position.
	/// </summary>
	public UILabel[] label_vault_level = new UILabel[10];

	// 레벨한계 수치
	private long[,] VaultData = new long[10, 2]; // 10, 수치/가격

	// current, next
	public UISprite sprite_current;
	public UILabel label_current_level_progress;
	public UILabel label_current_level;
	public UILabel label_current_capacity;
	public UILabel label_next_level;
	public UILabel label_next_capacity;
	public UISprite sprite_ask_upgrade_focus;
	public GameObject obj_ask_upgrade;
	public UILabel label_ask_upgrade;

	public UISprite sprite_upgrade_button;
	public UILabel label_upgrade_button;
	public UILabel label_upgrade_text_button;
	public UISprite sprite_upgrade_diamond;
	public GameObject obj_upgrade_button;
	public GameObject obj_maxUpgrade;
	public GameObject obj_btnConfirm;


	// 키패드
	public GameObject obj_Calculator;
	public UISprite sprite_valut_button;
	public UILabel label_vault_button;

	// 보관소강화
	public GameObject obj_vaultUpgrade;
	public GameObject obj_vaultUpgrade_done;
	public UILabel label_maxdone_capacity;

	// 금액
	public UILabel label_amount;

	public GameObject obj_withdraw;
	public GameObject obj_withdraw_done;
	public GameObject obj_deposit;
	public GameObject obj_deposit_done;

	public GameObject obj_vaultItem;
	public UILabel label_remainDays;
	public UILabel label_noLeft_capacity;

	public UnityEngine.Color32 NormalLevelColor = new Color32(174, 78, 56, 255);
	public UnityEngine.Color32 CurrentLevelColor = new Color32(255,150,115,255);
	public UnityEngine.Color32 NextLevelColor = new Color32(0,255,255,255);
	/// <summary>
	/// The confirm sprite's color also serves as its enabled flag: Click_Vault_Function returns
	/// early while the color equals this value.
	/// </summary>
	public UnityEngine.Color32 DisableButtonSprite = new Color32(144,144,144,144);
	public UnityEngine.Color32 DisableButtonLabel = new Color32(180,180,180,180);
	
	// Vault
	VAULT_TYPE current_type = VAULT_TYPE.WITHDRAW;
	enum VAULT_TYPE : int { DEPOSIT = 0, WITHDRAW,  }
	/// <summary>
	/// Holds "plus", "power", "super" or empty. When several items are owned, the later checks in
	/// Refresh win, so super beats power and power beats plus. A non-empty value blocks level
	/// upgrades.
	/// </summary>
	string myVault = string.Empty;

	/// <summary>
	/// When true, Click_Vault_Button does not switch modes, so the popup stays in its default
	/// WITHDRAW mode.
	/// </summary>
	bool isIngame = false;
	/// <summary>
	/// Holds the digits shown to the user in the current Unit, not raw money: "25" in K means
	/// 25,000.
	/// </summary>
	string KeyInput = string.Empty;

	/// <summary>
	/// Sets the multiplier for KeyInput: "K" multiplies by 1,000 and "M" by 1,000,000.
	/// </summary>
	string Unit = "K";
	/// <summary>
	/// Stays 0 when no vault item is owned, so the Math.Max calls fall back to the level capacity.
	/// </summary>
	long MaxLimitItemVault;

	/// <summary>
	/// The key's object name and label show the unit that is not currently selected.
	/// </summary>
	public GameObject obj_M;
	public UILabel label_unit;
	public override void Awake(){
		base.Awake();
		label_amount.text = "0";

		Unit = "K";
		if(Application.loadedLevelName == "Scene_Game" || 
		   Application.loadedLevelName == "Scene_Game_pdBoss" || 
		   Application.loadedLevelName == "Scene_Game_Syribex" || 
		   Application.loadedLevelName == "Scene_Game_Holdem" || 
		   Application.loadedLevelName == "Scene_Game_Baccara")
			isIngame = true;
	}

	public void Start(){
		obj_maxUpgrade.SetActive(false);
		
		obj_vaultUpgrade.SetActive(false);
		
		obj_withdraw.SetActive(false);
		obj_withdraw_done.SetActive(false);
		obj_deposit.SetActive(false);
		obj_deposit_done.SetActive(false);

		Refresh();
	}

	void Update(){
	}

	/// <summary>
	/// Setting true paints the keypad and confirm button white, and false greys them. In deposit
	/// mode a full vault keeps confirm enabled below level 10 so a press opens the upgrade panel;
	/// at level 10 it greys.
	/// </summary>
	bool RefreshButton {
		set {
			UILabel[] uiLabels = obj_Calculator.GetComponentsInChildren<UILabel>();

			foreach (var uiLabel in uiLabels) {
				uiLabel.color = value ? new Color32(255,255,255,255) : DisableButtonLabel;
			}

			UISprite[] uiSprites = obj_Calculator.GetComponentsInChildren<UISprite>();

			foreach (var uiSprite in uiSprites) {
				uiSprite.color = value ? new Color32(255,255,255,255) : DisableButtonSprite;
			}
			sprite_valut_button.color = value ? new Color32(255,255,255,255) : DisableButtonSprite;
			label_vault_button.color = value ? new Color32(255,255,255,255) : DisableButtonLabel;

			if (current_type == VAULT_TYPE.DEPOSIT) {
				long bankMoney = GameManager.Get().myPlayer.tplayer.@private.bankMoney;
				long gameMoney = GameManager.Get().myPlayer.tplayer.@base.gameMoney;
				int bankMoneyLevel = GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel;
				// For example, a level 3 capacity of 50,000,000, no item and bankMoney of
				// 50,000,000 give left 0.
				long left = Math.Max(VaultData[bankMoneyLevel - 1, 0], MaxLimitItemVault) - bankMoney;
				if(left == 0) {
					sprite_valut_button.color = bankMoneyLevel >= 10 ? DisableButtonSprite : new Color32(255,255,255,255);
					label_vault_button.color = bankMoneyLevel >= 10 ? DisableButtonLabel : new Color32(255,255,255,255);
				}
			}
		}
	}

	
	void Refresh(){
		string strItem = string.Empty;

		TShopItem tshopItemVAULTPLUS = GameManager.Get().shopItems.Find(obj => obj.id == "vault_max_plus");
		TShopItem tshopItemVAULTPOWER = GameManager.Get().shopItems.Find(obj => obj.id == "vault_max_power");
		TShopItem tshopItemVAULTSUPER = GameManager.Get().shopItems.Find(obj => obj.id == "vault_max_super");

		int remainDay = 0;

		if(tshopItemVAULTPLUS != null) {
			if(tshopItemVAULTPLUS.moneyDesc.Length > 0) {
				// The item's moneyDesc is read as an integer count of remaining days.
				remainDay = int.Parse(tshopItemVAULTPLUS.moneyDesc);
				strItem = Localization.Get("P00973");
				myVault = "plus";
			}
		}

		if(tshopItemVAULTPOWER != null) {
			if(tshopItemVAULTPOWER.moneyDesc.Length > 0) {
				remainDay = int.Parse(tshopItemVAULTPOWER.moneyDesc);
				strItem = Localization.Get("P00974");
				myVault = "power";
			}
		}

		if(tshopItemVAULTSUPER != null) {
			if(tshopItemVAULTSUPER.moneyDesc.Length > 0) {
				remainDay = int.Parse(tshopItemVAULTSUPER.moneyDesc);
				strItem = Localization.Get("P00975");
				myVault = "super";
			}
		}

		obj_vaultItem.SetActive(myVault.Length > 0);
		// The text uses NGUI color tags. The item name is formatted in first, so the second Format
		// fills {0} in the P00366 text with remainDay.
		string strItemLabel = string.Format("[FF0000]{0}[-]\n", myVault);
		label_remainDays.text = string.Format(strItemLabel + "[00cf3f]" + Localization.Get("P00366") + "[-]", remainDay);

		obj_withdraw.SetActive(current_type == VAULT_TYPE.WITHDRAW);
		obj_deposit.SetActive(current_type == VAULT_TYPE.DEPOSIT);
		
		// Amounts are shown in thousands: 12,345,678 displays as "12,345".
		label_bankMoney.text = string.Format("{0:#,##0}", GameManager.Get().myPlayer.tplayer.@private.bankMoney / 1000);
		label_myMoney.text = string.Format("{0:#,##0}", GameManager.Get().myPlayer.tplayer.@base.gameMoney/ 1000);
		int bankMoneyLevel = GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel;

		float _end_pos;

		//Arrow Sprite Move
		_end_pos = label_vault_level[bankMoneyLevel - 1].transform.localPosition.y;	
		sprite_arrow.color = CurrentLevelColor;
        sprite_arrow.transform.localPosition = new Vector3(sprite_arrow.transform.localPosition.x, _end_pos, 0);

		List<ContentsBinaryMaker.GameContents>  contents = GameManager.Get().GameContetns;
		
		// amount1 is a level's capacity, shown in millions, and amount2 is its jewel price. At
		// level 3, index 2 gets the current color and index 3 the next-level color.
		for(int i = 0 ; i < 10 ; i++) {
			string key = string.Format("VAULT{0}", i+1);
			var vault = contents.Find(obj=>obj.key == key);
			label_vault_level[i].text = string.Format(Localization.Get("P00960"), i+1, vault.amount1 / 1000000);
			
			VaultData[i,0] = vault.amount1;
			VaultData[i,1] = vault.amount2;

			if(bankMoneyLevel-1 == i) {
				label_vault_level[i].color = CurrentLevelColor;
			} else if(bankMoneyLevel == i) {
				label_vault_level[i].color = NextLevelColor;
			} else {
				label_vault_level[i].color = NormalLevelColor;
			}
		}
		
		// Max 값 아이템에 의해 변경됨 
		long bankMoney = GameManager.Get().myPlayer.tplayer.@private.bankMoney;
		if(myVault == "plus") {
			string key = "VAULTPLUS";
			var vault = contents.Find(obj=>obj.key == key);
			MaxLimitItemVault = vault.amount1;
		} else if(myVault == "power") {
			string key = "VAULTPOWER";
			var vault = contents.Find(obj=>obj.key == key);
			MaxLimitItemVault = vault.amount1;
		} else if(myVault == "super") {
			string key = "VAULTSUPER";
			var vault = contents.Find(obj=>obj.key == key);
			MaxLimitItemVault = vault.amount1;
		}

		// The effective limit is the larger of the level capacity and the item capacity.
		long maxValue = Math.Max(VaultData[GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel-1, 0], MaxLimitItemVault);
		// For example, 30,000,000 banked against 50,000,000 gives 0.6; the ratio is exactly 1 only
		// when the vault is full.
		float _progress_final = bankMoney <= 0 ? 0 : (float)bankMoney / (float)maxValue;

		// The upgrade prompt appears only for a full vault below level 10 with no vault item.
		Utility.SetActive(sprite_ask_upgrade_focus, _progress_final ==  1 && bankMoneyLevel < 10 && myVault.Length == 0);
		obj_ask_upgrade.SetActive(_progress_final == 1 && bankMoneyLevel < 10 && myVault.Length == 0);
		label_ask_upgrade.text = string.Format(Localization.Get("P00966") + "\n Lv{0} > Lv{1}", bankMoneyLevel, bankMoneyLevel + 1);

		// Current, Next Level 표현
		sprite_current.color = CurrentLevelColor;
		label_current_level.text = string.Format("Lv.{0}", bankMoneyLevel);
		// The progress label shows the effective limit, while the current capacity label shows the
		// level's own capacity.
		label_current_level_progress.text = string.Format(Localization.Get("P00972"), maxValue / 1000000);
		label_current_capacity.text = string.Format(Localization.Get("P00972"), VaultData[bankMoneyLevel -1, 0] / 1000000);

		// 출금 버튼 유무 체크
		if(current_type == VAULT_TYPE.WITHDRAW) {
			RefreshButton = GameManager.Get().myPlayer.tplayer.@private.bankMoney > 0;
			Utility.SetActive(label_noLeft_capacity, false);
			obj_btnConfirm.SetActive(true);

		} else {
			RefreshButton = GameManager.Get().myPlayer.tplayer.@base.gameMoney > 0;

			// The full notice replaces confirm only when upgrading is impossible, meaning an item
			// is active or the vault is at level 10. Otherwise a full vault still shows confirm,
			// which then opens the upgrade panel.
			if(myVault.Length > 0 || bankMoneyLevel == 10) {
				Utility.SetActive(label_noLeft_capacity, maxValue == bankMoney);
				obj_btnConfirm.SetActive(!(maxValue == bankMoney));
			} else {
				Utility.SetActive(label_noLeft_capacity, false);
				obj_btnConfirm.SetActive(true);
			}
		}

		if(bankMoneyLevel < 10) {
			// 업그레이드 버튼 
			label_next_level.text = string.Format("Lv.{0}", bankMoneyLevel+1);
			// Below level 10, index bankMoneyLevel is the next level's row, which supplies both
			// its capacity and its upgrade price.
			label_next_capacity.text = string.Format(Localization.Get("P00972"), VaultData[bankMoneyLevel, 0] / 1000000); 
			
			label_upgrade_price.text = string.Format("{0}", VaultData[bankMoneyLevel, 1]);
			long need = VaultData[bankMoneyLevel, 1];

			if(bankMoneyLevel < 10) {
				// The upgrade button is greyed while an item is active, matching the early return
				// in Click_Upgrade_Level_Vault.
				if(myVault.Length > 0) {
					sprite_upgrade_button.color = DisableButtonSprite;
					label_upgrade_button.color = DisableButtonLabel;
					label_upgrade_text_button.color = DisableButtonLabel;
					sprite_upgrade_diamond.color = DisableButtonLabel;
				} else {
					sprite_upgrade_button.color = new Color32(255,255,255,255);
					label_upgrade_button.color = new Color32(255,255,255,255);
					label_upgrade_text_button.color = new Color32(255,255,255,255);
					sprite_upgrade_diamond.color = new Color32(255,255,255,255);
				}
			} else {
				sprite_upgrade_button.color = DisableButtonSprite;
				label_upgrade_button.color = DisableButtonLabel;
				label_upgrade_text_button.color = DisableButtonLabel;
				sprite_upgrade_diamond.color = DisableButtonLabel;
			}
			
		} else {
			// 업그레이드 버튼 
			label_next_level.text = string.Format("MAX");
			label_next_capacity.text = string.Empty;
			
			label_upgrade_price.text = string.Format("MAX");
			// At level 10, row 9 holds the top capacity, shown on the max panel that replaces the
			// upgrade button.
			label_maxdone_capacity.text = label_next_capacity.text = string.Format(Localization.Get("P00972"), VaultData[9, 0] / 1000000);

			obj_upgrade_button.SetActive(false);
			
			obj_upgrade_button.SetActive(false);
			obj_maxUpgrade.SetActive(true);
		}
	}
	
	/// <summary>
	/// Moves the progress bar from _start to _final over about one second of frame time. Mathf.Lerp
	/// clamps a step past 1, so the last frame lands exactly on _final.
	/// </summary>
	IEnumerator ProgressEffect(float _start, float _final) {
		float fDeltaTime = 0;	
		float fTotalTime = 1.0f;
		float fCurValue = 0;
		float fStep		= 0;

        while (fStep < 1)
        {
            fDeltaTime += Time.deltaTime;
            fStep = (float)(fDeltaTime / fTotalTime);
            fCurValue = Mathf.Lerp(_start, _final, fStep);
			progress_bankMoney.value = fCurValue;
			yield return null;
        }
    }

	
	
	/// <summary>
	/// The tab highlight and mode change are skipped in-game, but the view is still refreshed.
	/// </summary>
	public void Click_Vault_Button(string _name) {
		if(!isIngame) {
			PlayFX("SE_Button");
			sprite_withdraw.alpha = _name == "WITHDRAW" ? 0.52f : 0;
			sprite_deposit.alpha = _name == "DEPOSIT" ? 0.52f : 0;
			label_withdraw.alpha = _name == "WITHDRAW" ? 0.74f : 0.5f;
			label_deposit.alpha = _name == "DEPOSIT" ? 0.74f : 0.5f;
			current_type = _name == "WITHDRAW" ? VAULT_TYPE.WITHDRAW : VAULT_TYPE.DEPOSIT;
		}
		Refresh();
	}
	
	/// <summary>
	/// Converts KeyInput to raw money, so "25" is 25,000 in K and 25,000,000 in M. If the digits
	/// don't parse as a long, for example because there are too many of them, the amount becomes
	/// long.MaxValue.
	/// </summary>
	public void Click_Vault_Function() {
		PlayFX("SE_Button");

		// 가능 할 때만 이 도로로 들어온다.
		if(sprite_valut_button.color == DisableButtonSprite)
			return;

		if(current_type == VAULT_TYPE.DEPOSIT) {
			if(KeyInput.Length == 0) return;
			long input = 0;
			try {
				if(KeyInput.Length>0) {
					if(Unit == "K")
						input = long.Parse(KeyInput) * 1000;
					else
						input = long.Parse(KeyInput) * 1000000;
				} else {
					input = 0;
				}
			} catch(Exception ex) {
				input = long.MaxValue;
			}

			long bankMoney = GameManager.Get().myPlayer.tplayer.@private.bankMoney;
			long gameMoney = GameManager.Get().myPlayer.tplayer.@base.gameMoney;
			int bankMoneyLevel = GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel;
			// A full vault sends nothing; below level 10 it opens the upgrade panel instead.
			long left = Math.Max(VaultData[bankMoneyLevel - 1, 0], MaxLimitItemVault) - bankMoney;
			if(left == 0) {
				// open upgrade popup
				if(bankMoneyLevel < 10) {
					obj_vaultUpgrade.SetActive(true);
				}
				return;
			}

			Packet packet = new Packet();
			BankMoneyTransfer m = new BankMoneyTransfer();
			packet.type = Packet.Type.BankMoneyTransfer;
			m.task = dravira.BankMoneyTransfer.TransferTask.DEPOSIT;
			m.transferMoney = input;
			packet.AppendValue(m);
			GameClient.Get().SendPacket(packet);
			// Greying the button makes further clicks return at the color check until a later
			// Refresh recolors it.
			sprite_valut_button.color = DisableButtonSprite;
		} else {
			if(KeyInput.Length == 0) return;
			long input = 0;
			try {
				if(KeyInput.Length>0) {
					if(Unit == "K")
						input = long.Parse(KeyInput) * 1000;
					else
						input = long.Parse(KeyInput) * 1000000;
				} else {
					input = 0;
				}
			} catch(Exception ex) {
				input = long.MaxValue;
			}

			// A withdrawal larger than the local bank balance is dropped without sending.
			if(GameManager.Get().myPlayer.tplayer.@private.bankMoney < input)
				return;	

			Packet packet = new Packet();
			BankMoneyTransfer m = new BankMoneyTransfer();
			packet.type = Packet.Type.BankMoneyTransfer;
			m.task = dravira.BankMoneyTransfer.TransferTask.WITHDRAW;
			m.transferMoney = input;
			packet.AppendValue(m);
			GameClient.Get().SendPacket(packet);
			sprite_valut_button.color = DisableButtonSprite;
		}
	}
	
	/// <summary>
	/// Sends an upgrade to the next level when the player has enough jewels for that level's price.
	/// Without enough jewels it shows an alert whose callback opens the shop and then its diamond
	/// section.
	/// </summary>
	public void Click_Upgrade_Level_Vault() {
		// 아이템으로 확장할 수 없게 됨
		if(myVault.Length > 0)
			return;
		
		int bankMoneyLevel = GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel;
		long need = VaultData[bankMoneyLevel, 1];

		// enough_jewel 확인 
		if(GameManager.Get().myPlayer.tplayer.@base.jewel >= need && bankMoneyLevel < 10) {
			PlayFX("SE_Button");
			Packet packet = new Packet();
			BankMoneyUpgrade m = new BankMoneyUpgrade ();
            packet.type = Packet.Type.BankMoneyUpgrade;
			m.upgradeLevel = bankMoneyLevel + 1;
			packet.AppendValue(m);
			GameClient.Get().SendPacket(packet);
			return;
		}
		else if(GameManager.Get().myPlayer.tplayer.@base.jewel < need && bankMoneyLevel < 10) {
			Popup_Alert_Default popup = GameManager.Get().ShowAlertDefault(
				Localization.Get("PS0050"),
				Localization.Get("PS0050"),
				Popup_Alert_Default.Type.TITLE_ONE_BUTTON,
				false
				);
			
			popup.Insert_callback(delegate(int result){
				Popup_Shop popups = GameManager.Get().ShowPopup("Popup_Shop_N") as Popup_Shop;

				popups.AddCallback(delegate() {
					popups.OnDiamond();
				});
				return;
			});
		
		}
	}

	// 보관소 강화 팝업창 열고 닫기
	public void Click_Open_Vault_Upgrade() { 
		PlayFX("SE_Button");
		obj_vaultUpgrade.SetActive(true);
	}
	
	public void Click_Close_Valut_Upgrade() {
		PlayFX("SE_Button");
		obj_vaultUpgrade.SetActive(false);
	}

	/// <summary>
	/// "M" and "K" switch the unit and reset the input to "0", "DEL" clears it, and any other key
	/// is appended. The result is then clamped: a deposit to both gameMoney and the free space, a
	/// withdrawal to bankMoney. KeyInput is rewritten in whole units, so integer division drops any
	/// remainder.
	/// </summary>
	public void Click_Keypad(string _key) {
		if(_key == "M") {
			if(Unit == "K") {
				obj_M.transform.name = "K";
				obj_M.GetComponentInChildren<UILabel>().text = "K";
			}
			label_unit.text = "M";
			Unit = "M";
			KeyInput = "0";
		} else if(_key == "K") {
			if(Unit == "M") {
				obj_M.transform.name = "M";
				obj_M.GetComponentInChildren<UILabel>().text = "M";
			}
			label_unit.text = "K";
			Unit = "K";
			KeyInput = "0";
		} else if(_key == "DEL") {
			KeyInput = string.Empty;
		} else {
				KeyInput += _key;
		}

		if(KeyInput.Length > 0) {
			// KeyInput string invalid하지않고 , 아주 아주 큰 숫자를 넘길 경우 에러가 발생함 최대값으로 대체...
			// # 기본으로 계산방식이 K이기 때문에 1000을 번거롭더라도 일일이 곱해줘야한다.
			// 입출금 패킷은 서버에서 1000으로 나뉜 결과를 가지고 있어 1000을 곱하게 된다... (서버에서 고치기 번거로움)
			// UI(label) 에 보여지는 사람이 받아들이는 숫자는 1000으로 나누어둔 상태 

			long bankMoney = GameManager.Get().myPlayer.tplayer.@private.bankMoney;
			long gameMoney = GameManager.Get().myPlayer.tplayer.@base.gameMoney;
			int bankMoneyLevel = GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel;

			long keyInputReal = 0;
			try {
				if(KeyInput.Length>0) {
					if(Unit == "K")
						keyInputReal = long.Parse(KeyInput) * 1000;
					else
						keyInputReal = long.Parse(KeyInput) * 1000000;
				} else {
					keyInputReal = 0;
				}
			} catch(Exception ex) {
				keyInputReal = long.MaxValue;
			}

			if(current_type == VAULT_TYPE.DEPOSIT) {
				if(keyInputReal > gameMoney)
					keyInputReal = gameMoney;

				long left = Math.Max(VaultData[bankMoneyLevel - 1, 0], MaxLimitItemVault) - bankMoney;
				if(keyInputReal > left) {
					// If the free space is under one million, an M amount would show as 0, so the
					// unit switches to K. For example, 750,000 free with "3" in M becomes "750" in
					// K.
					if(Unit == "M" && left <1000000) {
						Unit = "K";
						label_unit.text = "K";
						obj_M.transform.name = "M";
						obj_M.GetComponentInChildren<UILabel>().text = "M";
					}
					keyInputReal = left;
				}
			} else {
				if(keyInputReal > bankMoney)
					keyInputReal = bankMoney;
			}
			if(KeyInput.Length>0) {
				if(Unit == "K")
					KeyInput = (keyInputReal / 1000).ToString();	
				else
					KeyInput = (keyInputReal / 1000000).ToString();	
			}
			// Displays KeyInput with thousands separators, or long.MaxValue if it no longer
			// parses.
			try {
				label_amount.text = string.Format("{0:#,##0}", long.Parse(KeyInput));
			} catch(Exception ex) {
				label_amount.text = string.Format("{0:#,##0}", long.MaxValue);
			}
		} else {
			label_amount.text = "0";
		}
	}

	public override void HandleEvent(GameEvent e){
		base.HandleEvent(e);
		if(e.type == GameEventType.SOCKET_GOT_PACKET){
			Packet packet = e.args[0] as Packet;
			if(packet.type == Packet.Type.BankMoneyTransferResult) {
				BankMoneyTransferResult tbankmoneyTransfer = packet.GetValue<BankMoneyTransferResult> ();

				if(StatusCode.isSuccess(tbankmoneyTransfer.status)) {

					// 입금 or 출금 여부 확인
					bool _isDeposit = false;
					// The direction is inferred from the returned game money: more than the local
					// value means a withdrawal. This must run before the local values are
					// overwritten below.
					if(tbankmoneyTransfer.gameMoney > GameManager.Get().myPlayer.tplayer.@base.gameMoney)
						_isDeposit = false;
					else
						_isDeposit = true;

					if(_isDeposit) {
						obj_deposit.SetActive(false);
						obj_deposit_done.SetActive(true);
						Utility.PlayTweens(obj_deposit_done);
					} else {
						obj_withdraw.SetActive(false);
						obj_withdraw_done.SetActive(true);
						Utility.PlayTweens(obj_withdraw_done);
					}

					PlayFX ("SE_Chip3");
					
					GameManager.Get().myPlayer.tplayer.@base.gameMoney = tbankmoneyTransfer.gameMoney;
					GameManager.Get().myPlayer.tplayer.@private.bankMoney = tbankmoneyTransfer.bankMoney;

					// After 2 seconds the result panel closes, the current mode's panel returns
					// and Refresh redraws everything from the updated balances.
					CoroutineManager.PerformWithDelay(delegate(){
						// 2초 뒤
						obj_deposit_done.SetActive(false);
						obj_withdraw_done.SetActive(false);
						obj_deposit.SetActive(current_type == VAULT_TYPE.DEPOSIT);
						obj_withdraw.SetActive(current_type == VAULT_TYPE.WITHDRAW);
						Refresh();
					}, 2f);
				}
				else {
					GameManager.Get().ShowAlertGry(Localization.Get(tbankmoneyTransfer.status), null);
				}

				GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));
			} else if(packet.type == Packet.Type.BankMoneyUpgradeResult) {
				BankMoneyUpgradeResult tbankmoneyUpgrade = packet.GetValue<BankMoneyUpgradeResult> ();

				if(StatusCode.isSuccess(tbankmoneyUpgrade.status)) {
					// Deducts locally the price of the level just reached, stored at index level
					// minus 1. That is the same price Refresh showed as the upgrade cost one level
					// earlier.
					GameManager.Get().myPlayer.tplayer.@base.jewel -= (int)VaultData[tbankmoneyUpgrade.upgradeLevel - 1, 1];
					GameManager.Get().myPlayer.tplayer.@private.bankMoneyUpgradeLevel = tbankmoneyUpgrade.upgradeLevel;
					
					// Vault Upg Done 표시
					// vault upg done 인출, 예치 애니메이션에 겹친다.. 인출에 겹쳐서 표시
					obj_vaultUpgrade_done.SetActive(true);
					Utility.PlayTweens(obj_vaultUpgrade_done);

					CoroutineManager.PerformWithDelay(()=>{
							obj_vaultUpgrade_done.SetActive(false);
					}, 1.5f);
				}
				else {
					GameManager.Get().ShowAlertGry(Localization.Get(tbankmoneyUpgrade.status), null);
				}
				Refresh();
				GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));
			}
		}
	}
};

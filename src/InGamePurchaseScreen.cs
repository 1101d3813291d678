/*
 * Runs an in-game shop panel where salt lick, corn and the equipped arrow type are bought with
 * cash (Storage.totalMoney) or gold (Storage.totalGold). Other code asks for a purchase by setting
 * one of the public static flags. Update polls those flags every frame, checks the balance,
 * deducts the price, saves the new balance and item count through BowHunterMemory, and shows the
 * no-cash or no-gold prompt when the balance is short. Arrow prices come from Storage tables
 * indexed by ProShopManager.arrowEquipped minus one. PurchaseArrow only deducts and sets
 * purchaseSuccess, and Update then adds the arrow in that same frame. Update also refreshes every
 * counter and price label and handles cancel, prompt closing and the jump to the ProShop scene.
 */
using UnityEngine;

public class InGamePurchaseScreen : MonoBehaviour 
{
	/// <summary>
	/// Request flags polled by Update. The cash check runs first and the gold check is an else-if,
	/// so if both are set in one frame only the cash purchase runs; the gold flag stays set and is
	/// handled on the next frame.
	/// </summary>
	public static bool buy_saltlick_cash;
	public static bool buy_saltlick_gold;
	public static bool buy_corn_cash;
	public static bool buy_corn_gold;
	public static bool buy_arrow_cash;
	public static bool buy_arrow_gold;
	/// <summary>
	/// When set, Update clears GameManager.isPurchasePrompt and then resets this flag.
	/// </summary>
	public static bool isCancel;

	/// <summary>
	/// Counter labels overwritten every frame in Update from the static counts, so text set
	/// anywhere else lasts at most one frame.
	/// </summary>
	public tk2dTextMesh SaltLickCounterText, ArrowsCounterText, CornCounterText;
	public tk2dTextMesh ThermalBatteryCounterText, InfraredBatteryCounterText, OpticsBatteryCounterText;
	/// <summary>
	/// DisplayArrowPrice rewrites the arrow labels every frame. Update sets the salt lick labels to
	/// fixed strings.
	/// </summary>
	public tk2dTextMesh SaltLickCashPrice, ArrowsCashPrice;
	public tk2dTextMesh SaltLickGoldPrice, ArrowsGoldPrice;
	/// <summary>
	/// DisplayArrowPrice hides this button whenever the arrow cash label reads "na".
	/// </summary>
	public GameObject arrowCashPurchaseButton;
	public GameObject NoGoldPrompt;
	public GameObject NoObuckPrompt;
	/// <summary>
	/// Set only by PurchaseArrow and cleared by Update in the same frame, because Update calls
	/// PurchaseArrow just before it checks this flag.
	/// </summary>
	private bool purchaseSuccess = false;
	/// <summary>
	/// isNoGold and isNoObuck keep their prompt shown on every frame. closeGoldPrompt and
	/// closeOBuckPrompt clear the matching flag and hide the prompt. The close checks run after the
	/// show checks, so in a frame where both are set the prompt ends up hidden.
	/// </summary>
	public static bool isNoGold, isNoObuck, closeGoldPrompt, closeOBuckPrompt;
	/// <summary>
	/// Update clears this flag when it acts on it, but Start does not reset it, unlike the other
	/// flags.
	/// </summary>
	public static bool goToProShop;
	/// <summary>
	/// DisplayArrowPrice sets this to one of three sprite ids based on current and saved arrow
	/// counts.
	/// </summary>
	public tk2dSprite arrowAccesoryMessage;
	/// <summary>
	/// Resets every static request and prompt flag, because static fields keep their values across
	/// screen instances, and hides both prompts. NoObuckPrompt and NoGoldPrompt must be assigned in
	/// the inspector, or SetActive throws.
	/// </summary>
	void Start () 
	{
		buy_saltlick_cash = false;
		buy_saltlick_gold = false;
		buy_corn_cash = false;
		buy_corn_gold = false;
		buy_arrow_cash = false;
		buy_arrow_gold = false;
		isCancel = false;
		purchaseSuccess = false;
		NoObuckPrompt.SetActive(false);
		NoGoldPrompt.SetActive(false);
		isNoGold = false;
		isNoObuck = false;
		closeGoldPrompt = false;
		closeOBuckPrompt = false;
	}

	/// <summary>
	/// Called every frame from Update. It picks the message sprite, fills both arrow price labels
	/// for the equipped type, and shows or hides the cash button.
	/// </summary>
	public void DisplayArrowPrice()
	{
		// Checked in order: the first branch wins whenever the player holds any arrows, no matter
		// what the saved counters hold.
		if(PlayerControlScript.ArrowCount > 0)
		{
			arrowAccesoryMessage.spriteId = 9;
		}
		else if(BowHunterMemory.GetArrow1Counter() == 0 && BowHunterMemory.GetArrow2Counter() == 0 && BowHunterMemory.GetArrow3Counter() == 0
		        && BowHunterMemory.GetArrow4Counter() == 0 && BowHunterMemory.GetArrow5Counter() == 0 && BowHunterMemory.GetArrow6Counter() == 0
		        && BowHunterMemory.GetArrow7Counter() == 0 && BowHunterMemory.GetArrow8Counter() == 0 && BowHunterMemory.GetArrow9Counter() == 0
		        && BowHunterMemory.GetArrow10Counter() == 0 && BowHunterMemory.GetArrow11Counter() == 0 && BowHunterMemory.GetArrow12Counter() == 0
		        && BowHunterMemory.GetArrow13Counter() == 0 && BowHunterMemory.GetArrow14Counter() == 0 && BowHunterMemory.GetArrow15Counter() == 0
		        && BowHunterMemory.GetArrow16Counter() == 0 && BowHunterMemory.GetArrow17Counter() == 0 && BowHunterMemory.GetArrow18Counter() == 0)
		{
			// Reached only when ArrowCount is zero or less and all eighteen saved arrow counters
			// read zero.
			arrowAccesoryMessage.spriteId = 10;
		}
		else
		{
			// ArrowCount is zero or less, but at least one saved counter is non-zero.
			arrowAccesoryMessage.spriteId = 16;
		}

		// Each arrowEquipped value k from 1 to 18 reads table index k minus one. For example,
		// arrowEquipped 3 shows ArrowPrice_Cash[2] and ArrowPrice_Gold[2]. Any other value matches
		// no case, and the labels keep their previous text.
		switch(ProShopManager.arrowEquipped)
		{
		case 1:
			// The price tables hold strings, since PurchaseArrow parses them with int.Parse, so
			// ToString passes the text through unchanged.
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[0].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[0].ToString();
			break;
		case 2:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[1].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[1].ToString();
			break;
		case 3:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[2].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[2].ToString();
			break;
		case 4:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[3].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[3].ToString();
			break;
		case 5:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[4].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[4].ToString();
			break;
		case 6:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[5].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[5].ToString();
			break;
		case 7:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[6].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[6].ToString();
			break;
		case 8:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[7].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[7].ToString();
			break;
		case 9:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[8].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[8].ToString();
			break;
		case 10:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[9].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[9].ToString();
			break;
		case 11:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[10].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[10].ToString();
			break;
		case 12:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[11].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[11].ToString();
			break;
		case 13:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[12].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[12].ToString();
			break;
		case 14:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[13].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[13].ToString();
			break;
		case 15:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[14].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[14].ToString();
			break;
		case 16:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[15].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[15].ToString();
			break;
		case 17:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[16].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[16].ToString();
			break;
		case 18:
			ArrowsCashPrice.text = Storage.ArrowPrice_Cash[17].ToString();
			ArrowsGoldPrice.text = Storage.ArrowPrice_Gold[17].ToString();
			break;
		}

		// Compares the label text, not the table entry, so it also covers the case where the
		// switch matched nothing and the label kept an older value. Hiding the button matters
		// because PurchaseArrow(1) would pass that same entry to int.Parse, which throws a
		// FormatException on non-numeric text.
		if(ArrowsCashPrice.text == "na")
		{
			arrowCashPurchaseButton.SetActive(false);
		}
		else
		{
			arrowCashPurchaseButton.SetActive(true);
		}
	}

	/// <summary>
	/// purchase_type 1 charges cash and 2 charges gold; any other value does nothing. On success it
	/// only deducts the price, saves the new balance and sets purchaseSuccess, and Update then adds
	/// the arrow and saves the count. On a short balance it shows the matching prompt directly
	/// without setting isNoObuck or isNoGold. For example, with arrowEquipped 2, totalMoney 500 and
	/// a cash price of "120", totalMoney becomes 380 and SetOBuck(380) stores it.
	/// </summary>
	public void PurchaseArrow(int purchase_type)
	{
		switch(ProShopManager.arrowEquipped)
		{
		case 1:
			if(purchase_type == 1)
			{
				// Uses >=, so an exact balance is enough and leaves zero. The price string is
				// parsed once for the check and again for the deduction.
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[0]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[0]);
					// Saves the new balance right after the deduction, so the stored value matches
					// Storage.totalMoney.
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					// Only activates the prompt; isNoObuck stays false, so closing it depends on
					// closeOBuckPrompt hiding the object.
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[0]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[0]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		// Cases 2 through 18 repeat case 1, each reading table index arrowEquipped minus one.
		case 2:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[1]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[1]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[1]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[1]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 3:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[2]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[2]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[2]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[2]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 4:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[3]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[3]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[3]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[3]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 5:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[4]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[4]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[4]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[4]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 6:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[5]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[5]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[5]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[5]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 7:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[6]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[6]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[6]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[6]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 8:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[7]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[7]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[7]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[7]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 9:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[8]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[8]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[8]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[8]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 10:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[9]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[9]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[9]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[9]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 11:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[10]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[10]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[10]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[10]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 12:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[11]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[11]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[11]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[11]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 13:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[12]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[12]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[12]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[12]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 14:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[13]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[13]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[13]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[13]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 15:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[14]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[14]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[14]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[14]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 16:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[15]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[15]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[15]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[15]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 17:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[16]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[16]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[16]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[16]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		case 18:
			if(purchase_type == 1)
			{
				if(Storage.totalMoney >= int.Parse(Storage.ArrowPrice_Cash[17]))
				{
					Storage.totalMoney -= int.Parse(Storage.ArrowPrice_Cash[17]);
					BowHunterMemory.SetOBuck(Storage.totalMoney);
					purchaseSuccess = true;
				}
				else
				{
					NoObuckPrompt.SetActive(true);
				}
			}
			else if(purchase_type == 2)
			{
				if(Storage.totalGold >= int.Parse(Storage.ArrowPrice_Gold[17]))
				{
					Storage.totalGold -= int.Parse(Storage.ArrowPrice_Gold[17]);
					BowHunterMemory.SetGold(Storage.totalGold);
					purchaseSuccess = true;
				}
				else
				{
					NoGoldPrompt.SetActive(true);
				}
			}
			break;
		}
	}
	/// <summary>
	/// Runs the whole shop each frame in a fixed order: refresh labels, handle salt lick, corn and
	/// arrow requests, apply a successful arrow purchase, then handle cancel, the prompts and the
	/// ProShop jump.
	/// </summary>
	void Update () 
	{
		// Mirrors the live static counts, so these labels change as soon as a purchase below
		// updates them, shown from the next frame on.
		SaltLickCounterText.text = ThrowFood.saltlickNumber.ToString();
		ArrowsCounterText.text = PlayerControlScript.ArrowCount.ToString();
		CornCounterText.text = ThrowFood.cornNumber.ToString();
		ThermalBatteryCounterText.text = ProShopManager.thermalBatteryCount.ToString();
		InfraredBatteryCounterText.text = ProShopManager.infraredBatteryCount.ToString();
		OpticsBatteryCounterText.text = ProShopManager.rangeFinderBatteryCount.ToString();
	
		// These label prices must match the constants 20 and 100 used in the checks below;
		// changing a price means editing both places. Corn has no price label here but uses the
		// same amounts.
		SaltLickGoldPrice.text = "20";
		SaltLickCashPrice.text = "100";
		// Runs before the arrow request below, so the cash button and labels reflect the equipped
		// arrow type before any purchase this frame.
		DisplayArrowPrice();
		if(buy_saltlick_cash)
		{
			// Cleared before the balance check, so a failed purchase is not retried on the next
			// frame.
			buy_saltlick_cash = false;
			if(Storage.totalMoney >= 100)
			{
				ThrowFood.saltlickNumber++;
				// Saves the new salt lick count as soon as it is incremented.
				BowHunterMemory.SetSaltLickEquipped(ThrowFood.saltlickNumber);
				Storage.totalMoney -= 100;
				BowHunterMemory.SetOBuck(Storage.totalMoney);
			}
			else
			{
				NoObuckPrompt.SetActive(true);
			}
		}
		else if(buy_saltlick_gold)
		{
			// This flag is cleared after the check instead of before, which ends the request in
			// this frame either way.
			if(Storage.totalGold >= 20)
			{
				ThrowFood.saltlickNumber++;
				BowHunterMemory.SetSaltLickEquipped(ThrowFood.saltlickNumber);
				Storage.totalGold -= 20;
				BowHunterMemory.SetGold(Storage.totalGold);
			}
			else
			{
				NoGoldPrompt.SetActive(true);
			}

			buy_saltlick_gold = false;
		}

		// Independent of the salt lick block, so a salt lick and a corn purchase can both complete
		// in the same frame.
		if(buy_corn_cash)
		{
			buy_corn_cash = false;
			// Same fixed prices as salt lick: 100 cash or 20 gold per unit.
			if(Storage.totalMoney >= 100)
			{
				ThrowFood.cornNumber++;
				Storage.totalMoney -= 100;
				BowHunterMemory.SetCornEquipped(ThrowFood.cornNumber);
				BowHunterMemory.SetOBuck(Storage.totalMoney);
			}
			else
			{
				NoObuckPrompt.SetActive(true);
			}
		}
		else if(buy_corn_gold)
		{
			if(Storage.totalGold >= 20)
			{
				ThrowFood.cornNumber++;
				Storage.totalGold -= 20;
				BowHunterMemory.SetCornEquipped(ThrowFood.cornNumber);
				BowHunterMemory.SetGold(Storage.totalGold);
			}
			else
			{
				NoGoldPrompt.SetActive(true);
			}
			buy_corn_gold = false;
		}

		// Clearing the flag before calling PurchaseArrow means each request buys at most one
		// arrow, even if the balance check fails.
		if(buy_arrow_cash)
		{
			buy_arrow_cash = false;
			PurchaseArrow(1);
		}
		else if(buy_arrow_gold)
		{
			buy_arrow_gold = false;
			PurchaseArrow(2);
		}

		// Adds exactly one arrow per successful purchase and saves the new total into the counter
		// slot for the equipped type. For example, ArrowCount 4 with arrowEquipped 7 becomes 5,
		// and SetArrow7Counter(5) stores it. With an arrowEquipped value outside 1 to 18, the
		// count still rises but nothing is saved.
		if(purchaseSuccess)
		{
			PlayerControlScript.ArrowCount++;
			purchaseSuccess = false;

			switch(ProShopManager.arrowEquipped)
			{
			case 1:
				BowHunterMemory.SetArrow1Counter(PlayerControlScript.ArrowCount);
				break;
			case 2:
				BowHunterMemory.SetArrow2Counter(PlayerControlScript.ArrowCount);
				break;
			case 3:
				BowHunterMemory.SetArrow3Counter(PlayerControlScript.ArrowCount);
				break;
			case 4:
				BowHunterMemory.SetArrow4Counter(PlayerControlScript.ArrowCount);
				break;
			case 5:
				BowHunterMemory.SetArrow5Counter(PlayerControlScript.ArrowCount);
				break;
			case 6:
				BowHunterMemory.SetArrow6Counter(PlayerControlScript.ArrowCount);
				break;
			case 7:
				BowHunterMemory.SetArrow7Counter(PlayerControlScript.ArrowCount);
				break;
			case 8:
				BowHunterMemory.SetArrow8Counter(PlayerControlScript.ArrowCount);
				break;
			case 9:
				BowHunterMemory.SetArrow9Counter(PlayerControlScript.ArrowCount);
				break;
			case 10:
				BowHunterMemory.SetArrow10Counter(PlayerControlScript.ArrowCount);
				break;
			case 11:
				BowHunterMemory.SetArrow11Counter(PlayerControlScript.ArrowCount);
				break;
			case 12:
				BowHunterMemory.SetArrow12Counter(PlayerControlScript.ArrowCount);
				break;
			case 13:
				BowHunterMemory.SetArrow13Counter(PlayerControlScript.ArrowCount);
				break;
			case 14:
				BowHunterMemory.SetArrow14Counter(PlayerControlScript.ArrowCount);
				break;
			case 15:
				BowHunterMemory.SetArrow15Counter(PlayerControlScript.ArrowCount);
				break;
			case 16:
				BowHunterMemory.SetArrow16Counter(PlayerControlScript.ArrowCount);
				break;
			case 17:
				BowHunterMemory.SetArrow17Counter(PlayerControlScript.ArrowCount);
				break;
			case 18:
				BowHunterMemory.SetArrow18Counter(PlayerControlScript.ArrowCount);
				break;
			}
		}

		// Closes the purchase prompt through GameManager and then consumes the cancel request.
		if(isCancel)
		{
			GameManager.isPurchasePrompt = false;
			isCancel = false;
		}

		// Re-shows the prompt on every frame while the flag is set, so hiding it from elsewhere
		// lasts only until the next Update.
		if(isNoGold)
		{
			NoGoldPrompt.SetActive(true);
		}

		if(isNoObuck)
		{
			NoObuckPrompt.SetActive(true);
		}
		// Clears the show flag as well, so the prompt stays hidden on later frames.
		if(closeGoldPrompt)
		{
			isNoGold = false;
			closeGoldPrompt = false;
			NoGoldPrompt.SetActive(false);
		}
		if(closeOBuckPrompt)
		{
			isNoObuck = false;
			closeOBuckPrompt = false;
			NoObuckPrompt.SetActive(false);
		}

		// Saves the bow decay and the current arrow count before leaving, because the scene change
		// discards this screen. It then sets the shop flags so that only the main shop and in-app
		// purchase flags are true.
		if(goToProShop)
		{
			goToProShop = false;
			BowDecay.SetBowDecayLevelEnd(BowHunterMemory.GetBowEquipped());
			// Saves ArrowCount for the equipped type without incrementing it.
			UpdateArrowCount();
			// Assigned before the LoadLevel call that starts the loading scene.
			LoadingScene.levelName = "ProShop";
			ProShopManager.isMainProShop = true;
			ProShopManager.isBowClicked = false;
			ProShopManager.isBowUpgrade = false;
			ProShopManager.isArrowSelection = false;
			ProShopManager.isAreaSelection = false;
			ProShopManager.isLevelSelection = false;
			ProShopManager.isProShopPopup = false;
			ProShopManager.isInAppPurchase = true;
			ProShopManagerInAppBilling.intializeOpenIAB = true;
			// Starts unloading assets nothing references any more before the next scene loads.
			Resources.UnloadUnusedAssets();
			Application.LoadLevel("LoadingScene");
		}

	}

	/// <summary>
	/// Writes the current ArrowCount into the saved counter that matches arrowEquipped (1 to 18),
	/// using the same mapping as the purchase block in Update but without incrementing. Any other
	/// arrowEquipped value writes nothing.
	/// </summary>
	private void  UpdateArrowCount()
    {
     switch (ProShopManager.arrowEquipped)
     {
     case 1:
      BowHunterMemory.SetArrow1Counter(PlayerControlScript.ArrowCount);
      break;
     case 2:
      BowHunterMemory.SetArrow2Counter(PlayerControlScript.ArrowCount);
      break;
     case 3:
      BowHunterMemory.SetArrow3Counter(PlayerControlScript.ArrowCount);
      break;
     case 4:
      BowHunterMemory.SetArrow4Counter(PlayerControlScript.ArrowCount);
      break;
     case 5:
      BowHunterMemory.SetArrow5Counter(PlayerControlScript.ArrowCount);
      break;
     case 6:
      BowHunterMemory.SetArrow6Counter(PlayerControlScript.ArrowCount);
      break;
     case 7:
      BowHunterMemory.SetArrow7Counter(PlayerControlScript.ArrowCount);
      break;
     case 8:
      BowHunterMemory.SetArrow8Counter(PlayerControlScript.ArrowCount);
      break;
     case 9:
      BowHunterMemory.SetArrow9Counter(PlayerControlScript.ArrowCount);
      break;
     case 10:
      BowHunterMemory.SetArrow10Counter(PlayerControlScript.ArrowCount);
      break;
     case 11:
      BowHunterMemory.SetArrow11Counter(PlayerControlScript.ArrowCount);
      break;
     case 12:
      BowHunterMemory.SetArrow12Counter(PlayerControlScript.ArrowCount);
      break;
     case 13:
      BowHunterMemory.SetArrow13Counter(PlayerControlScript.ArrowCount);
      break;
     case 14:
      BowHunterMemory.SetArrow14Counter(PlayerControlScript.ArrowCount);
      break;
     case 15:
      BowHunterMemory.SetArrow15Counter(PlayerControlScript.ArrowCount);
      break;
     case 16:
      BowHunterMemory.SetArrow16Counter(PlayerControlScript.ArrowCount);
      break;
     case 17:
      BowHunterMemory.SetArrow17Counter(PlayerControlScript.ArrowCount);
      break;
     case 18:
      BowHunterMemory.SetArrow18Counter(PlayerControlScript.ArrowCount);
      break;
     }
    }
   }

using System;
using UnityEngine;
using UnityEngine.UI;

public sealed class ShopBundleButton : MonoBehaviour
{
	[Header("Labels")]
	public Text titleLabel;
	public Text priceLabel;
	public Text timerLabel;

	public EconomyItem theItem;
	public bool miniShop;
	public TimeSpan timer;

	public void resetDisplay()
	//writes the item's title and price into the labels and, in the mini shop, the time left
	{
		this.titleLabel.text = this.theItem.title;
		this.priceLabel.text = this.theItem.price;
		this.timerLabel.text = this.miniShop ? ((int)this.timer.TotalHours).ToString("00") + this.timer.ToString(@"\:mm\:ss") : "";
	}

	public void buttonWasPressed()
	//the button's click: buys the item
	{
		Billing.purchase(this.theItem.itemID, this.purchaseDidFinish);
	}

	private void purchaseDidFinish(bool paid)
	//a paid purchase in the mini shop tells the panel above that the transaction is complete
	{
		if (paid && this.miniShop)
		{
			this.SendMessageUpwards("ShopButtonDidCompleteTransaction");
		}
	}
}

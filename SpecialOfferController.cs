using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class SpecialOfferController : SingletonMono<SpecialOfferController>
{
	[Header("Offer")]
	public List<EconomyItem> bundles = new List<EconomyItem>();
	public float offerLengthHours = 24f;

	private int timesShown;
	private DateTime offerStart;

	public static void didShowPanel()
	//counts a showing of the panel and starts the offer's countdown at the first
	{
		SpecialOfferController controller = SingletonMono<SpecialOfferController>.instance;
		controller.timesShown++;
		if (controller.timesShown == 1)
		{
			controller.offerStart = DateTime.Now;
		}
	}

	public EconomyItem itemToShow(string itemID)
	//gives the bundle with itemID, or with null the one for this showing, taking the bundles in turn
	{
		if (itemID == null)
		{
			return this.bundles[(this.timesShown - 1) % this.bundles.Count];
		}
		return this.bundles.Find(bundle => bundle.itemID == itemID);
	}

	public static TimeSpan specialOfferTimer()
	//gives the time the offer has left, the whole length until it is first shown
	{
		SpecialOfferController controller = SingletonMono<SpecialOfferController>.instance;
		TimeSpan length = TimeSpan.FromHours(controller.offerLengthHours);
		if (controller.timesShown == 0)
		{
			return length;
		}
		TimeSpan left = length - (DateTime.Now - controller.offerStart);
		return left > TimeSpan.Zero ? left : TimeSpan.Zero;
	}
}

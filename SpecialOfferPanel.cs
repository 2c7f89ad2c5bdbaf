using UnityEngine;
using  UnityEngine.UI; 

public sealed class SpecialOfferPanel : MonoBehaviour
{
	[Header("Shop Items")]
	public ShopBundleButton shopButtonTemplate;

	public static void showOffer()
	{
		MenuController.showUI("SpecialOfferPanel");
	}

	public void forceItemChange(string itemID)
	//sets the ui to the item with itemID
	{
		EconomyItem item =  SingletonMono<SpecialOfferController>.instance.itemToShow(itemID);
		this.shopButtonTemplate.theItem = item;
		this.shopButtonTemplate.miniShop = true;
		// Both this method and updateShopItems set all four fields before resetDisplay, so the
		// button redraws with a consistent item, mode and countdown.
		this.shopButtonTemplate.timer = SpecialOfferController.specialOfferTimer();
		this.shopButtonTemplate.resetDisplay();

	}

	public void panelWillMoveIn()
	//called whenever the panel is about to be displayed
	{
		// Records the view before the bundle is chosen, so itemToShow sees this showing as already
		// counted.
		SpecialOfferController.didShowPanel();
		this.updateShopItems();
	}

	public void ShopButtonDidCompleteTransaction()
	//The shop button calls this when a transaction is complete and will need to be hidden
	{
		// Closes through the shared close button, the same path the player's own close takes.
		SingletonMono<CloseButton>.instance.closeButtonWasPressed();
	}

	private void updateShopItems()
	{
		// Passing null lets the controller pick the bundle; forceItemChange passes an explicit id
		// instead.
		EconomyItem item =  SingletonMono<SpecialOfferController>.instance.itemToShow(null);
		this.shopButtonTemplate.theItem = item;
		this.shopButtonTemplate.miniShop = true;
		this.shopButtonTemplate.timer = SpecialOfferController.specialOfferTimer();
		this.shopButtonTemplate.resetDisplay();
	}





}

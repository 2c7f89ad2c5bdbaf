// The host's part for the special offer panel: Unity isn't to be had, so this builds the objects
// the scene would hold and sets their inspector fields.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class OfferScene
{
	/// <summary>
	/// Builds a fresh menu scene: the offer panel sits directly under the object holding
	/// MenuController, and showUI looks a UI up there by name with transform.Find, so these object
	/// names must match the names passed to it.
	/// </summary>
	public static SpecialOfferPanel build()
	{
		GameObject menu = new GameObject("Menu");
		menu.AddComponent<MenuController>();
		GameObject panelObject = child("SpecialOfferPanel", menu);
		SpecialOfferPanel panel = panelObject.AddComponent<SpecialOfferPanel>();
		GameObject buttonObject = child("ShopBundleButton", panelObject);
		panel.shopButtonTemplate = buttonObject.AddComponent<ShopBundleButton>();
		panel.shopButtonTemplate.titleLabel = child("Title", buttonObject).AddComponent<Text>();
		panel.shopButtonTemplate.priceLabel = child("Price", buttonObject).AddComponent<Text>();
		panel.shopButtonTemplate.timerLabel = child("Timer", buttonObject).AddComponent<Text>();
		child("CloseButton", panelObject).AddComponent<CloseButton>();
		// The panel is hidden only after every component is added, so each Awake, such as
		// CloseButton registering itself, has already run; the panel then waits to be shown.
		panelObject.SetActive(false);

		// Each build makes a new controller, which replaces the singleton, so every scene starts
		// with no showings; its three bundles come round in this order.
		new GameObject("SpecialOfferController").AddComponent<SpecialOfferController>().bundles = new List<EconomyItem>
		{
			new EconomyItem { itemID = "bundle.starter", title = "Starter Bundle", price = "$1.99" },
			new EconomyItem { itemID = "bundle.explorer", title = "Explorer Bundle", price = "$4.99" },
			new EconomyItem { itemID = "bundle.legend", title = "Legend Bundle", price = "$9.99" },
		};
		return panel;
	}

	private static GameObject child(string name, GameObject parent)
	{
		GameObject made = new GameObject(name);
		made.transform.SetParent(parent.transform);
		return made;
	}
}

using UnityEngine;

public sealed class MenuController : SingletonMono<MenuController>
{
	private GameObject uiOnShow;

	public static void showUI(string uiName)
	//finds the ui with that name under the menu, tells it that it is about to be displayed and shows it
	{
		MenuController menu = SingletonMono<MenuController>.instance;
		GameObject ui = menu.transform.Find(uiName).gameObject;
		ui.SendMessage("panelWillMoveIn");
		ui.SetActive(true);
		menu.uiOnShow = ui;
	}

	public static void hideUI()
	//hides the ui on show
	{
		MenuController menu = SingletonMono<MenuController>.instance;
		if (menu.uiOnShow != null)
		{
			menu.uiOnShow.SetActive(false);
			menu.uiOnShow = null;
		}
	}
}

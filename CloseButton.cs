public sealed class CloseButton : SingletonMono<CloseButton>
{
	public void closeButtonWasPressed()
	//the close button's click: hides the ui on show
	{
		MenuController.hideUI();
	}
}

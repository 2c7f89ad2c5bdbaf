/// <summary>
/// One bundle's product ID, title and price text, all plain strings.
/// </summary>
[System.Serializable]
public sealed class EconomyItem
{
	public string itemID;
	public string title;
	public string price;
}

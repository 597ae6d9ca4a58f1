namespace selteDor.App_Code
{
	/// <summary>
	/// One row of the main page list: its text and the drawable id of its icon.
	/// </summary>
	public struct MainListItem
	{
		public string itemName;
		public int itemIcon;
	}
}

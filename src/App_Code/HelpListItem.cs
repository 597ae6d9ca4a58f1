namespace selteDor.App_Code
{
	/// <summary>
	/// One row of the help list: its text and the drawable id of its icon. It is a struct, so
	/// reusing one variable for every Add stores a copy per row.
	/// </summary>
	public struct HelpListItem
	{
		public string helpName;
		public int helpIcon;
	}
}

namespace selteDor.Library
{
	/// <summary>
	/// Enumerations shared by the screens.
	/// </summary>
	public class ApplicationEnums
	{
		/// <summary>
		/// Items of the overflow menu (menu/OverflowOptions.xml). Each value is the item's id, so
		/// a selected item's ItemId compares equal to its member.
		/// </summary>
		public enum SocialNetwork
		{
			Email = Resource.Id.email,
			Faqs = Resource.Id.faq,
			Mobile = Resource.Id.mobile,
			About = Resource.Id.about,
			Request = Resource.Id.request,
			Guide = Resource.Id.guide,
			Feedback = Resource.Id.feedback,
			Logout = Resource.Id.logout
		}
	}
}

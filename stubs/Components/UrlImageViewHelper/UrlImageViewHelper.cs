// Stand-in for the UrlImageViewHelper component: SetUrlDrawable records the image's URL on the view instead of downloading it.
using Android.Widget;

namespace UrlImageViewHelper
{
	public static class UrlImageViewHelper
	{
		/// <summary>Shows the picture at url in the view; here the view's image becomes the URL itself.</summary>
		public static void SetUrlDrawable (this ImageView imageView, string url)
		{
			imageView.ImageName = url;
		}
	}
}

using Android.Graphics;

namespace selteDor.App_Code
{
	/// <summary>
	/// Cached logo bitmap of one airline, so a result list decodes each airline's logo once.
	/// </summary>
	public class AirLineImage
	{
		public string airlineCode;
		public Bitmap image;
	}
}

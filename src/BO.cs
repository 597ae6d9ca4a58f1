/*
 * Holds an airline name, an airline code and a checked flag.
 */
namespace selteDor
{
	public class BO
	{
		public string airlinename;
		public bool isChecked;
		public string airlineCode;
		public  BO()
		{
		}
	}
}

/*
 * Tree grouping index and attribute for computers and for mobile devices, each defaulting to -1
 * and an empty string.
 */
namespace Configuration
{
	public class Grouping
	{
		public Grouping()
		{
			ComputerGrouping = -1;
			ComputerAttribute = string.Empty;
			MDGrouping = -1;
			MDAttribute = string.Empty;
		}

		public int ComputerGrouping { get; set; }
		public string ComputerAttribute { get; set; }
		public int MDGrouping { get; set; }
		public string MDAttribute { get; set; }
	}
}

/*
 * Holds two fixed strings that name and identify the module for shared use.
 */
namespace SoftwareCategoriesManager
{
	/// <summary>
	/// Module constants
	/// </summary>
	public class Commons
	{
		public static readonly string MODULE_NAME = "SoftwareCategories";
		public static readonly string MODULE_ID = "idSoftwareCategories";
	}
}

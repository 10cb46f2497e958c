
/*
 * Computer search result whose ImageUrl is computed on each read from OperatingSystem and
 * FormFactor by Utils.GetImageCssClass, so it always matches the current values.
 */
namespace WebApp.Models
{
    /// <summary>
    /// Model for the Computer search item
    /// </summary>
    public class ComputerSearchItemModel
    {
        public long ComputerID { get; set; }
        public string Name { get; set; }
        public string OperatingSystem { get; set; }
        public int FormFactor { get; set; }
        public int Type { get; set; }
        public string ImageUrl
        {
            get
            {
                return Utils.GetImageCssClass(OperatingSystem, FormFactor);
            }
        }
    }
}

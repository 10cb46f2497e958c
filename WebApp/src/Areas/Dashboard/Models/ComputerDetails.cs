using System;
using System.Web;
using WebApp.Models;
using DataContracts;

namespace WebApp.Areas.Dashboard.Models
{
    /// <summary>
    /// Model for computer details
    /// </summary>
    public class ComputerDetails
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// OS
        /// </summary>
        public string OS { get; set; }

        /// <summary>
        /// Last scan
        /// </summary>
        public DateTime? LastScanned { get; set; }

        /// <summary>
        /// Computer ID
        /// </summary>
        public Int64 ComputerID { get; set; }

        /// <summary>
        /// Url to OS image
        /// </summary>
        public string ImageUrl
        {
            get
            {
                // The second argument 0 is passed as-is. The file name comes from
                // Utils.GetImageIndex on the OS string.
                return string.Format("~/Content/Images/OperatingSystems/{0}", WebApp.Models.Utils.GetImageIndex(OS, 0));
            }
        }

        /// <summary>
        /// OS image depending on OS and size (in this order css-class name)
        /// in small images (65x65)
        /// </summary>
        public virtual string CssClass {
            get
            {
                // Same OS-and-size pair as ImageUrl. Virtual so subclasses can supply a different
                // size class.
                return WebApp.Models.Utils.GetImageCssClass(OS, 0);
            }
        }
      
        /// <summary>
        /// Display name to show
        /// </summary>
        public string DisplayName
        {
            get
            {
                var result = Name;
                if (string.IsNullOrEmpty(Name))
                {
                    result = IP;
                }
                else if (!string.IsNullOrEmpty(IP))
                {
                    result = string.Format("{0} ({1})", Name, IP);
                }
                return result;
            }
        }
    }
}

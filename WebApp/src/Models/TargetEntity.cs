/*
 * Describes one computer or group node for a tree view and works out its CSS classes and
 * vulnerability image paths from its type, operating system, form factor and level. A second class
 * shapes a user's e-mail address for JSON output.
 */
using HubBetweenProducts;
using Newtonsoft.Json;
using OSAndFormFactorDetection;
using System.Web;

namespace WebApp.Models
{
	/// <summary>
	/// Object for create a treeview of computers and groups
	/// </summary>
	public class TargetEntity
	{
		public string text { get; set; }
		public string id { get; set; }
		public int ParentID { get; set; }
		public int NotFilteredOut { get; set; }
		public int FormFactor { get; set; }
		public string OperatingSystem { get; set; }
		public string IP { get; set; }
		public EntityType Type { get; set; }
		public bool hasChildren { get; set; }
		public bool Checked { get; set; }
		public bool expanded { get; set; }
		public string spriteCssClass { get; set; }

		/// <summary>
		/// Domain, Template and Domaincontroller share one generic icon class, and computers get an
		/// OS-specific class from Utils. Every other type yields an empty string.
		/// </summary>
		public string OsCssClass
		{
			get
			{
				string result = string.Empty;
				switch (Type)
				{
					case EntityType.Domain:
						result = "tree-node-os-image-container icon icon-pictos-333";
						break;
					case EntityType.Template:
						result = "tree-node-os-image-container icon icon-pictos-333";
						break;
					case EntityType.Computer:
					case EntityType.MemberComputer:
						// Passes the OS text and form factor to Utils.GetImageCssClass, which
						// falls back to a generic class when the OS is empty or unknown.
						result = "tree-node-os-image-container " + Utils.GetImageCssClass(OperatingSystem, this.FormFactor);
						break;
					case EntityType.Domaincontroller:
						result = "tree-node-os-image-container icon icon-pictos-333";
						break;
					case EntityType.Container:
						break;
					case EntityType.Model:
						break;
					case EntityType.Install_group:
						break;
				}
				
				return result;
			}
		}

	    public string imageUrl
	    {
	        get
	        {
                string imageFilePath = string.Empty;
	            if (!string.IsNullOrEmpty(imageFilePath))
	            {
	                return VirtualPathUtility.ToAbsolute(imageFilePath);
	            }

	            return string.Empty;
	        }
	    }
		public decimal VulnerabilityLevel { get; set; }

	    /// <summary>
	    /// Domains use the group image set and every other type uses the computer set. Levels below
	    /// 10 get a leading zero and 10 or more use the 10 image, so a Computer at level 7 gives
	    /// ~/Content/Images/VulnerabilityLevel/CompVuln07.gif before it is made absolute.
	    /// </summary>
	    public string VulnerabilityImagePath
	    {
	        get
	        {
                string imageFilePath;
                switch (Type)
		        {
			        case EntityType.Domain:
                        imageFilePath = VulnerabilityLevel < 10
			                    ? string.Format("~/Content/Images/VulnerabilityLevel/GroupVuln0{0}.gif", VulnerabilityLevel)
			                    : "~/Content/Images/VulnerabilityLevel/GroupVuln10.gif";
				        break;
			        default:
				        imageFilePath = VulnerabilityLevel < 10
					        ? string.Format("~/Content/Images/VulnerabilityLevel/CompVuln0{0}.gif", VulnerabilityLevel)
					        : "~/Content/Images/VulnerabilityLevel/CompVuln10.gif";
				        break;
		        }

		        if (!string.IsNullOrEmpty(imageFilePath))
		        {
			        return VirtualPathUtility.ToAbsolute(imageFilePath);
		        }

		        return string.Empty;

            }            
	    }

		public bool Selected { get; set; }
	}

    /// <summary>
    /// OptIn writes only members marked JsonProperty, so Name is left out of the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class UserAndMail
    {
        /// <summary>
        /// The e-mail address is written under the JSON key Name.
        /// </summary>
        [JsonProperty("Name")]
        public string Email { get; set; }

	    [JsonIgnore]
	    public string Name { get; set; }

	    public override string ToString()
	    {
			return this.Email;
	    }
    }
}

/*
 * Represents one node of the reports tree, holding its display text, ids and flags. It works out
 * its icon URL on each read by asking the shared ReportsTreeIcons instance to match the node's ids
 * against its icon map.
 */
using System.Web;

namespace WebApp.Models
{
	/// <summary>
	/// Header info for Reports tree elements
	/// </summary>
	public class ReportsTreeElement
	{
		public string user { get; set; }
		public string text { get; set; }
		public string id { get; set; }
		public string uid { get; set; }
		public string parentID { get; set; }
		public GlobalEnums.ComplianceGroup complianceGroup { get; set; }
		public string complianceReportParentID { get; set; }
		public bool hasChildren { get; set; }
		public bool expanded { get; set; }
		public string spriteCssClass { get; set; }
		private string _imageUrl = string.Empty;
		/// <summary>
		/// The getter never reads the backing field and recomputes from the current ids each time,
		/// so the setter only fills _imageUrl.
		/// </summary>
		public string imageUrl
		{
			get
			{
				ReportsTreeIcons iconsFactory = ReportsTreeIcons.Instance;

				string imageFilePath = "~/Content/Images/Reports/ReportsTree/" + iconsFactory.GetIcon(this);
				if (!string.IsNullOrEmpty(imageFilePath))
				{
					// ToAbsolute turns the "~/" app-relative path into one rooted at the web
					// application's virtual path, which needs a running web application.
					return VirtualPathUtility.ToAbsolute(imageFilePath);
				}

				return string.Empty;
			}

			set { _imageUrl = value; }
		}

		public string Description { get; set; }
		public bool Custom { get; set; }

		/// <summary>
		/// Chains to the full constructor with empty strings, ComplianceGroup.None, both flags
		/// false and Custom left at false.
		/// </summary>
		public ReportsTreeElement() : this(string.Empty, string.Empty, string.Empty, string.Empty, GlobalEnums.ComplianceGroup.None, false, false) {}

		public ReportsTreeElement(string user, string text, string id, string parentID, GlobalEnums.ComplianceGroup complianceGroup,
			bool hasChildren, bool expanded, bool custom = false)
		{
			this.user = user;
			this.text = text;
			this.id = id;
			this.parentID = parentID;
			this.complianceGroup = complianceGroup;
			this.hasChildren = hasChildren;
			this.expanded = expanded;
			complianceReportParentID = string.Empty;
			// A new element's uid starts out equal to its id.
			uid = id;
			Custom = custom;
		}

		public ReportsTreeElement Clone()
		{
			// Object initializers run in order, so the later imageUrl assignment replaces the
			// copied _imageUrl with the URL computed from this element.
			return new ReportsTreeElement
			{
				user = user,
				text = text,
				id = id,
				uid = uid,
				parentID = parentID,
				complianceGroup = complianceGroup,
				complianceReportParentID = complianceReportParentID,
				hasChildren = hasChildren,
				expanded = expanded,
				spriteCssClass = spriteCssClass,
				_imageUrl = _imageUrl,
				imageUrl = imageUrl,
				Description = Description,
				Custom = Custom
			};
		}
	}
}

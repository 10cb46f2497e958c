using System.ComponentModel;

namespace computergroupproperties
{
	/// <summary>
	/// Contains the possible values of the type column in the database
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
	public enum GroupType
	{
		/// <summary>
		/// No value set
		/// </summary>
		NA = -1,
		
		/// <summary>
		/// Individual computers
		/// </summary>
		Computer = 0,

		/// <summary>
		/// By Windows domains. Not supported.
		/// </summary>
		Domain = 3,

		/// <summary>
		/// By organizational units
		/// </summary>
		OrganizationalUnit = 4,

		/// <summary>
		/// By windows workgroup. Not supported.
		/// </summary>
		Workgroup = 5,

		/// <summary>
		/// Automatic groups by attributes.
		/// </summary>
		AutomaticAttribute = 6
	}
}

namespace computergroupproperties
{
	/// <summary>
	/// Lists the possible modifications to any grouping data.
	/// </summary>
	/// 
	/// <remarks>
	/// This enum is used to tell the calee what to do.
	/// </remarks>
	public enum GroupingAttributeOperation
	{
		/// <summary>
		/// No operation has been selected. This value is used by the calee.
		/// </summary>
		NA = -1,

		/// <summary>
		/// Perform an insert operation by the callee user.
		/// </summary>
		Insert = 1,

		/// <summary>
		/// Perform an edit operation by the callee user.
		/// </summary>
		Edit = 2,

		/// <summary>
		/// Perform a delete operation by the called user.
		/// </summary>
		Delete = 3
	}
}

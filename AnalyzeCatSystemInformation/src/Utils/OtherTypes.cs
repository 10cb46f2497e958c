namespace AnalyzeCatSystemInformation.Utils
{
	#region Summary

	// AnalyzeCatSystemInformationTypes.cs: 
	//
	// Description:
	//  This file is used to define the types and constant values used for the Application framework

	#endregion
	/// <summary>
	/// Represents those tags whose detail views are modelled based on other standard tags(ex Shares, Users). 
	/// Here we have to list only those tags whose detail views are same as the ones in SystemInformationType enum. 
	/// Attributes which have these list selected, but are not present in SystemInformationType enum can be processed 
	/// separately(Passwords, Logged On Users, SNMP, SecurityPolicy).
	/// </summary>
	enum OtherTypes
	{
		/// <summary>
		/// Numbering starts at 1, so a default zero value is not a member of this enum.
		/// </summary>
		ComputerInformation = 1,
		Passwords = 2,
		TOD = 3,
		Registry = 4,
		NetBiosNames = 5,
		SecurityPolicy = 6,
		SNMP = 7,
		VirtualMachines = 8 
	};
}

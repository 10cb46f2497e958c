using System;
using System.Linq;

namespace RemediationDeployment
{ 
	public class AutoApprovalData
	{
		/// <summary>
		/// Default 0: Approve
		/// </summary>
		public enum CheckState
		{
			/// <summary>
			/// Declared order gives Checked 0, Intermediate 1 and Unchecked 2, matching the
			/// integers stored in the fix-type fields.
			/// </summary>
			Checked, Intermediate, Unchecked
		}
		
		/// <summary>
		/// The CheckState values as the fix-type fields hold them.
		/// </summary>
		public const int CHECKED = (int)CheckState.Checked, INTERMEDIATE = (int)CheckState.Intermediate, UNCHECKED = (int)CheckState.Unchecked;

		/// <summary>
		/// Could be a Vendor or a Product
		/// </summary>
		public string ID { get; set; }

		/// <summary>
		/// Vendor for a product; for others: optional
		/// </summary>
		public string ParentID { get; set; }

		/// <summary>
		/// Caption for the grid
		/// </summary>
		public string Caption { get; set; }
		public string Vendor { get; set; }
		public string Product { get; set; }


		/// <summary>
		/// For Each Fix Types; 0: Approve
		/// </summary>
		public int ProductCheck { get; set; }
		public int SecurityCritical { get; set; }
		public int SecurityImportant { get; set; }
		public int SecurityModerate { get; set; }
		public int SecurityLow { get; set; }
		public int Critical { get; set; }
		public int Update { get; set; }
		public int Rollup { get; set; }
		public int ServicePack { get; set; }
		public int FeaturePack { get; set; }

		/// <summary>
		/// Only 0 counts as checked, so both 1 and 2 read as not approved.
		/// </summary>
		public bool ProductCheckIsChecked { get { return ProductCheck == 0; } }
		public bool SecurityCriticalIsChecked { get { return SecurityCritical == 0; } }
		public bool SecurityImportantIsChecked { get { return SecurityImportant == 0; } }
		public bool SecurityModerateIsChecked { get { return SecurityModerate == 0; } }
		public bool SecurityLowIsChecked { get { return SecurityLow == 0; } }
		public bool CriticalIsChecked { get { return Critical == 0; } }
		public bool UpdateIsChecked { get { return Update == 0; } }
		public bool RollupIsChecked { get { return Rollup == 0; } }
		public bool ServicePackIsChecked { get { return ServicePack == 0; } }
		public bool FeaturePackIsChecked { get { return FeaturePack == 0; } }

	

		/// <summary>
		/// GetCheckState function: returns an int of the check state 
		/// Pass in the Boolean Value from the check data, if isChecked returns a 0 (Checked) else returns a 2 for Unchecked
		/// </summary>
		/// <param name="isChecked"></param>
		/// <returns></returns>
		public static int GetCheckState(bool isChecked)
		{
			if (isChecked) return 0 ;
			// Never yields 1; the Intermediate state comes only from GetProductCheckState.
			return 2;
		}



		/// <summary>
		/// Returns a Product Check state
		/// </summary>
		/// <returns></returns>
		public int GetProductCheckState()
		{
			// Any mix is Intermediate; for example eight fix types at 0 and one at 2 give 1.
			int value = 1; //Default: Intermediate

			// ProductCheck itself is not part of this test; only the nine fix types decide the
			// product state.
			if (SecurityCritical == 0 &&
				SecurityImportant == 0 &&
				SecurityModerate == 0 &&
				SecurityLow == 0 &&
				Critical == 0 &&
				Update == 0 &&
				Rollup == 0 &&
				ServicePack == 0 &&
				FeaturePack == 0) //All Checked
			{
				value = 0;
			}
			else if (SecurityCritical == 2 &&
				SecurityImportant == 2 &&
				SecurityModerate == 2 &&
				SecurityLow == 2 &&
				Critical == 2 &&
				Update == 2 &&
				Rollup == 2 &&
				ServicePack == 2 &&
				FeaturePack == 2) //All Unchecked
			{
				value = 2;
			}
			return value;
		}
	}

	/// <summary>
	/// Unlike AutoApprovalData, these flags are plain booleans and all start unchecked.
	/// </summary>
	public class RowChecks
	{
		public bool SecurityCritical = false;
		public bool SecurityImportant = false;
		public bool SecurityModerate = false;
		public bool SecurityLow = false;
		public bool Critical = false;
		public bool Update = false;
		public bool Rollup = false;
		public bool ServicePack =false;
		public bool FeaturePack = false;
	}
}

/*
 * Holds the data for patch list rows and shared patch-management constants. TPatchItem carries one
 * patch. Its full constructor derives a numeric severity, the approval flag and the vendor shown
 * in the patch groups tree from the raw values. Commons defines severity names, image and
 * query-field indexes, action codes and module-call XML templates. It also offers helpers that
 * read resource and branding strings: the approval label, column-to-field mapping, the patch
 * database path, a two-letter language code and the dialog caption.
 */
using System.Runtime.InteropServices;

namespace Utils.RemediationDeployment
{
	/// <summary>
	/// The full constructor leaves iind, approvedString, datePostedDT, ItemIndex and ImageIndex at
	/// their defaults (0, null, DateTime.MinValue), so callers set these themselves.
	/// </summary>
	public class TPatchItem
    {
		public int      iind                {get; set;} 
		public bool     approved            {get; set;}
        public string   approvedString      {get; set;}
		public string   bid                 {get; set;}
		public int      severity            {get; set;}
        public string   severityString      {get; set;}
		public string   title               {get; set;}
		public string   qNumber             {get; set;}
		public string   datePosted          {get; set;}
        public System.DateTime datePostedDT { get; set; }
		public string 	superSedIndex		{get; set;}

        public int      ItemIndex           { get; set; }
        public int      ImageIndex          { get; set; }	        
		public string   patchUID            {get; set;}  
        public string   Category            { get; set; }
        public string   Type                { get; set; }
        public string   Product             { get; set; }
        public string   Vendor              { get; set; }
        /// <summary>
        /// The vendor as the patch groups tree shows it; the vendor itself unless one is given.
        /// </summary>
        public string   DisplayedVendor     { get; set; }
        public string   DataSource          { get; set; }
        public bool     AutoApproved        { get; set; }

        public TPatchItem()
        {
        }

        /// <summary>
        /// severity is a Commons.OSVRT_ name; severity becomes its code in the patch groups tree,
        /// 0 (critical) to 3 (low), or -1 when it names none of them.
        /// </summary>
        public TPatchItem(string bid, string title, string severity, string qNumber, string datePosted, string superSedIndex, PatchState state, string patchUID, string category, string type, string product, string vendor, string displayedVendor, string dataSource, bool autoApproved)
        {
            this.bid = bid;
            this.title = title;
            this.severityString = severity;
            // "High" is treated as "Critical" before the lookup, so it also yields 0. The lookup
            // uses exact, case-sensitive equality: "Moderate" gives 2, while "moderate",
            // OSVRT_MISSING ("") or null give -1.
            this.severity = System.Array.IndexOf(new[] { Commons.OSVRT_CRITICAL, Commons.OSVRT_IMPORTANT, Commons.OSVRT_MODERATE, Commons.OSVRT_LOW }, severity == Commons.OSVRT_HIGH ? Commons.OSVRT_CRITICAL : severity);
            this.qNumber = qNumber;
            this.datePosted = datePosted;
            this.superSedIndex = superSedIndex;
            // Any state other than PatchState.Approved counts as not approved.
            this.approved = state == PatchState.Approved;
            this.patchUID = patchUID;
            this.Category = category;
            this.Type = type;
            this.Product = product;
            this.Vendor = vendor;
            this.DisplayedVendor = string.IsNullOrEmpty(displayedVendor) ? vendor : displayedVendor;
            this.DataSource = dataSource;
            this.AutoApproved = autoApproved;
        }
    };      
    
	public class Commons
	{
        /// Signature: DisplayPatchInfoExNoOwner(void*,char*,char*,char*)
        [DllImport("CommonDlg.dll", EntryPoint = "DisplayPatchInfoExNoOwner", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private static extern void DisplayPatchInfoExNoOwnerNative(System.IntPtr pOwner, string strQNumber, string strTitle, string strLanguage);

        /// <summary>
        /// Passes a zero owner pointer, so the native dialog is shown without an owner window.
        /// </summary>
        public static void DisplayPatchInfoExNoOwner(string strQNumber, string strTitle, string strLanguage)
        {
            DisplayPatchInfoExNoOwnerNative(System.IntPtr.Zero, strQNumber, strTitle, strLanguage);
        }
		//*****************************************************************************
		// STATIC CONSTANTS
		//*****************************************************************************
		public static readonly string   OSVRT_CRITICAL		="Critical";
		public static readonly string   OSVRT_IMPORTANT		="Important";
		public static readonly string   OSVRT_HIGH			="High";
		/// <summary>
		/// An empty severity marks a missing rating. TPatchItem maps it to -1, and the QSEVERITY
		/// scale gives it its own value, 2.
		/// </summary>
		public static readonly string   OSVRT_MISSING		= "";
		public static readonly string   OSVRT_MODERATE		="Moderate";
		public static readonly string   OSVRT_LOW			="Low";
		public static readonly string	BID_NA				="Not Available";

		// patch management image indexes
		public static readonly int	IIND_LOW			=0;
		public static readonly int	IIND_MODERATE		=1;
		public static readonly int	IIND_CRITICAL		=2;
		public static readonly int	IIND_IMPORTANT		=3;

		
		public static readonly int	IIND_DESCENDING		=4;
        public static readonly int	IIND_UNCHECKED	    =5;
        public static readonly int	IIND_CHECKED	    =6;
        public static readonly int	IIND_PARTIALLY      =7;

		/// <summary>
		/// These three scales differ. Moderate is 2 in TPatchItem.severity, 3 here and 1 as an
		/// image index, so a value from one scale cannot be used as another.
		/// </summary>
		public static readonly int	QSEVERITY_LOW		=4;
		public static readonly int	QSEVERITY_MODERATE	=3;
		public static readonly int	QSEVERITY_MISSING   =2;
		public static readonly int	QSEVERITY_IMPORTANT	=1;
		public static readonly int	QSEVERITY_CRITICAL	=0;

		
		/// <summary>
		/// -1 marks the approval column, which has no data field of its own.
		/// </summary>
		public static readonly int	QFIELD_Approval		=-1;
		public static readonly int	QFIELD_BID			=0;
		public static readonly int	QFIELD_Severity		=1;
		public static readonly int	QFIELD_Title		=5;
		public static readonly int	QFIELD_QNumber		=6;
		public static readonly int	QFIELD_DatePosted	=7; 
		public static readonly int	QFIELD_FileDigest	=11; 

		public static readonly int  COMMONTASK_PAUSE	=0;
		public static readonly int	COMMONTASK_RESUME	=1;

		public static readonly int	ACTION_APPROVE		=0;
		public static readonly int	ACTION_DISAPPROVE	=1;
		
		/// <summary>
		/// Shares the value 1 with ACTION_DISAPPROVE, so the two codes cannot be told apart by
		/// value.
		/// </summary>
		public static readonly int	ACTION_RETRY		=1;

		/// <summary>
		/// {0} is the calling module, used both as the module name and as the caller, and {1} is
		/// the target module. This template always calls the Select method. The _MC variant takes
		/// the method as {2} and inserts extra XML {3} after the call element. The _SS variant
		/// takes the method as {2} and sets run_in_background to 1.
		/// </summary>
		public static readonly string MOD_COMM_XML		="<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"Select\" broadcast=\"0\"></call></module>";
		public static readonly string MOD_COMM_XML_MC	="<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"></call>{3}</module>";
		public static readonly string MOD_COMM_XML_SS	="<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"1\" method=\"{2}\" broadcast=\"0\"></call></module>";

		
		//*****************************************************************************
		// PUBLIC METHODS
		//*****************************************************************************
		//*****************************************************************************
		// Name:         GetApprovalString
		// Parameters:	 bApproval 
		// Return:       Returns localized approval string
		// Description:  Returns localized approval string
		//*****************************************************************************
		public static string GetApprovalString(bool bApproval){

			string strApprovalstring;

			if(bApproval)
			{
				// The labels come from the project resources, so they follow the current UI
				// culture.
				strApprovalstring = global::RemediationDeployment.Properties.Resources.IDS_Approved;
			}
			else
			{
				strApprovalstring = global::RemediationDeployment.Properties.Resources.IDS_NotApproved;
			}

			return strApprovalstring;
		}

		
		//*****************************************************************************
		// Name:			ColumnToQField
		// Parameters:		nColumn		- Colum index
		// Return:			New index
		// Description: 
		//		Converts column index to QField (proiectare data structura de baza)
		//*****************************************************************************
		public static int ColumnToQField(int nColumn)
		{
            // Column 0 and any column outside 0–5 both give -1, the value of QFIELD_Approval.
            switch (nColumn)
            {
                case 0: return QFIELD_Approval;
                case 1: return QFIELD_BID;
                case 2: return QFIELD_Severity;
                case 3: return QFIELD_QNumber;
                case 4: return QFIELD_DatePosted;
                case 5: return QFIELD_Title;
            }
            return -1;
		}

		static public string GetDBName()
		{
			string strDBName;
			
			// No separator is added after the data directory, so it must end with one. For example
			// "C:\Data\" with branding values "x" and "9" gives
			// "C:\Data\PatchManagement\x_9_patchmngmt.mdb".
			strDBName= string.Format("{0}PatchManagement\\{1}_{2}_patchmngmt.mdb", ProductDirectories.GetDataDir(), LsapiDotnet.BrandingLsapi.LoadBrandingString(6), LsapiDotnet.BrandingLsapi.LoadBrandingString(8));

			// A missing file gives an empty string instead of a path.
			if(System.IO.File.Exists(strDBName))
			{
				return strDBName;
			}

			return "";
		}

		static public string GetShortLanguage()
		{
            // Only "1031" and "1040" are recognised, and every other value, including an empty
            // one, falls back to "en".
            switch (LsapiDotnet.BrandingLsapi.LoadBrandingString(26))
			{
				case "1031" :
					return "de";
				case "1040":
					return "it";
				default:
					return "en";
			}
		}

        public static readonly string MODULE_NAME = "PatchAutoDeployment";
        /// <summary>
        /// Built once when Commons is first used, from three branding strings in the form "{name}
        /// {major}.{minor}", e.g. "Product 12.1". Later branding changes are not picked up.
        /// </summary>
        public static readonly string DialogCaption = string.Format("{0} {1}.{2}",
        LsapiDotnet.BrandingLsapi.LoadBrandingString(4),
                LsapiDotnet.BrandingLsapi.LoadBrandingString(8),
                LsapiDotnet.BrandingLsapi.LoadBrandingString(9));
    };
}

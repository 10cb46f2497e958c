/*
 * Holds shared numeric flags for download tasks and converts the Utils enums for priority,
 * severity, status, list columns and image indexes to and from localized resource strings or
 * numeric field indexes. The converters are stateless static switches. The string-to-constant
 * methods compare against the same resources the constant-to-string methods return, so a value
 * survives a round trip only while those resource texts stay distinct. Unmatched values fall back
 * to an empty string or an NA member.
 */
using System;
using System.Windows.Forms;


namespace OperationsDownloads
{
	class Commons
	{
		static public readonly int DWL_NEW_TASK = 1;
		static public readonly int DWL_UPDATE_TASK = 0;

		//PADF -patch addition download flags were added after all code, that's why it starts from 8
		static public readonly int PADF_PAUSE_ISSUED = 8;
		/// <summary>
		/// The PADF values 1, 2, 4, 8, 64 and 128 are distinct single bits, so they can be combined
		/// with OR and tested with AND without overlapping; 16 and 32 are not used here.
		/// </summary>
		static public readonly int PADF_CANCEL_ISSUED = 4;
		static public readonly int PADF_PRIORITY_CHANGE = 2;
		static public readonly int PADF_ADD_PAUSED = 1;
		static public readonly int PADF_SERVICE_STOPPED = 128;
		static public readonly int PADF_ADD_LOCK = 64;

		static public readonly int COMMONTASK_PAUSE = 0;
		static public readonly int COMMONTASK_RESUME = 1;

		/// <summary>
		/// ACTION_RESTORE and ACTION_RETRY share the value 1, so a comparison against one also
		/// matches the other.
		/// </summary>
		static public readonly int ACTION_CANCEL = 0;
		static public readonly int ACTION_RESTORE = 1;
		static public readonly int ACTION_RETRY = 1;

		/// <summary>
		/// Priorities other than High, Normal and Low, such as NA, give an empty string.
		/// </summary>
		public static string PriorityConstantToString( Utils.Priority priority )
		{
			string strPriority = "";
			switch( priority )
			{
				case Utils.Priority.High:
				{
					strPriority = Properties.Resources.IDS_QPRIORITY_HIGH;
					break;
				}
				case Utils.Priority.Normal:
				{
					strPriority = Properties.Resources.IDS_QPRIORITY_NORMAL;
					break;
				}
				case Utils.Priority.Low:
				{
					strPriority = Properties.Resources.IDS_QPRIORITY_LOW;
					break;
				}
			}
			return strPriority;
		}

		public static string SeverityConstantToString( Utils.Severity severity )
		{
			string strSeverity = "";
			switch( severity )
			{
				case Utils.Severity.Critical:
				{
					strSeverity = Properties.Resources.IDS_QSEVERITY_CRITICAL;
					break;
				}
				case Utils.Severity.Important:
				{
					strSeverity = Properties.Resources.IDS_QSEVERITY_IMPORTANT;
					break;
				}
				case Utils.Severity.Medium:
				{
					strSeverity = Properties.Resources.IDS_QSEVERITY_MEDIUM;
					break;
				}
			}
			return strSeverity;
		}

		/// <summary>
		/// Reverses SeverityConstantToString by exact, case-sensitive comparison with the localized
		/// texts. Null, empty or unmatched input gives Severity.NA, and Critical is checked first
		/// if two texts are equal.
		/// </summary>
		public static Utils.Severity SeverityStringToConstant( string strSeverity )
		{
			Utils.Severity severity = Utils.Severity.NA;
			if( strSeverity == Properties.Resources.IDS_QSEVERITY_CRITICAL )
			{
				severity = Utils.Severity.Critical;
			}
			else if( strSeverity == Properties.Resources.IDS_QSEVERITY_IMPORTANT )
			{
				severity = Utils.Severity.Important;
			}
			else if( strSeverity == Properties.Resources.IDS_QSEVERITY_MEDIUM )
			{
				severity = Utils.Severity.Medium;
			}
			return severity;
		}
		
		/// <summary>
		/// Reverses PriorityConstantToString in the same way; null or unmatched text gives
		/// Priority.NA.
		/// </summary>
		public static Utils.Priority PriorityStringToConstant( string strPriority )
		{
			Utils.Priority priority = Utils.Priority.NA;
			if( strPriority == Properties.Resources.IDS_QPRIORITY_HIGH )
			{
				priority = Utils.Priority.High;
			}
			else if( strPriority == Properties.Resources.IDS_QPRIORITY_NORMAL )
			{
				priority = Utils.Priority.Normal;
			}
			else if( strPriority == Properties.Resources.IDS_QPRIORITY_LOW )
			{
				priority = Utils.Priority.Low;
			}
			return priority;
		}

		/// <summary>
		/// Statuses not listed here return an empty string.
		/// </summary>
		public static string StatusConstantToString( Utils.Status status )
		{
			string strSeverity = "";
			switch( status )
			{
				case Utils.Status.Downloading:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_DOWNLOADING;
					break;
				}
				case Utils.Status.Downloaded:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_DOWNLOADED;
					break;
				}
				case Utils.Status.Pending:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_PENDING;
					break;
				}
				case Utils.Status.Paused:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_PAUSED;
					break;
				}
				case Utils.Status.Canceled:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_CANCELED;
					break;
				}
				case Utils.Status.Failed:
				{
					strSeverity = Properties.Resources.IDS_QSTATUS_FAILED;
					break;
				}
			}
			return strSeverity;
		}
		

		/// <summary>
		/// Maps each listed status to the image index of the same name; unlisted statuses give
		/// ImageIndex.NA.
		/// </summary>
		public static Utils.ImageIndex StatusConstantToIIND( Utils.Status status )
		{
			Utils.ImageIndex iInd = Utils.ImageIndex.NA;
			switch( status )
			{
				case Utils.Status.Downloading:
				{
					iInd = Utils.ImageIndex.Downloading;
					break;
				}
				case Utils.Status.Downloaded:
				{
					iInd = Utils.ImageIndex.Downloaded;
					break;
				}
				case Utils.Status.Pending:
				{
					iInd = Utils.ImageIndex.Pending;
					break;
				}
				case Utils.Status.Paused:
				{
					iInd = Utils.ImageIndex.Paused;
					break;
				}
				case Utils.Status.Canceled:
				{
					iInd = Utils.ImageIndex.Canceled;
					break;
				}
				case Utils.Status.Failed:
				{
					iInd = Utils.ImageIndex.Failed;
					break;
				}
			}
			return iInd;
		}

		/// <summary>
		/// Translates a list column into a numeric database field index by casting the matching
		/// DbFiledIndex member. Column.File maps to FileName, and unlisted columns map to
		/// DbFiledIndex.NA.
		/// </summary>
		public static int ColumnToQField(Utils.Column column)
		{
			Utils.DbFiledIndex dbFI;
			switch( column )
			{
				case Utils.Column.File:
				{
					dbFI = Utils.DbFiledIndex.FileName;
					break;
				}
				case Utils.Column.BID:
				{
					dbFI = Utils.DbFiledIndex.BID;
					break;
				}
				case Utils.Column.Priority:
				{
					dbFI = Utils.DbFiledIndex.Priority;
					break;
				}
				case Utils.Column.Severity:
				{
					dbFI = Utils.DbFiledIndex.Severity;
					break;
				}
				case Utils.Column.Progress:
				{
					dbFI = Utils.DbFiledIndex.Progress;
					break;
				}
				case Utils.Column.Title:
				{
					dbFI = Utils.DbFiledIndex.Title;
					break;
				}
				case Utils.Column.QNumber:
				{
					dbFI = Utils.DbFiledIndex.QNumber;
					break;
				}
				case Utils.Column.DatePosted:
				{
					dbFI = Utils.DbFiledIndex.DatePosted;
					break;
				}
				case Utils.Column.URL:
				{
					dbFI = Utils.DbFiledIndex.URL;
					break;
				}
				case Utils.Column.Type:
				{
					dbFI = Utils.DbFiledIndex.Type;
					break;
				}
				default:
				{
					dbFI = Utils.DbFiledIndex.NA;
					break;
				}
			}
			return (int)dbFI;

		}

		/// <summary>
		/// Creates a formatted string with the calculated downloaded size-
		/// for displaying in MTreeItem (column A6) 
		/// </summary>
		/// <param name="nProgress">current progress percent</param>
		/// <param name="nSize">full selected file size in kB</param>
		/// <returns>formatted string</returns>
		public static string GetProgressString( int nProgress, int nSize )
		{
			// Integer arithmetic truncates at each step: nSize 3000 and 50 percent give 3000/1024
			// = 2 in total and 2*50/100 = 1 downloaded, and any nSize under 1024 shows 0.
			return string.Format( Properties.Resources.IDS_PROGRESS_STRING, nProgress, (nSize / 1024 * nProgress / 100), nSize / 1024 );
		}


		/// <summary>
		/// Creates a string for the given update type (EagleID_modelbug-70184.84)
		/// </summary>
		/// <param name="type">Type as an integer</param>
		/// <returns>Type as a string</returns>
		public static string GetUpdateTypeString( int type )
		{
			// Any type other than 9, not only 30, returns the patch text.
			string strType = "";

			// Types can have one of the following values (see lrcommon::UpdateType):
			// 9 = Service Pack
			// 30 = Patch
			if (type == 9)
				strType = Properties.Resources.IDS_ServicePack;
			else // type == 30
				strType = Properties.Resources.IDS_Patch;

			return strType;
		}
	
		/// <summary>
		/// Only the internal not-available marker is replaced by its localized text; every other
		/// bulletin ID is returned unchanged.
		/// </summary>
		public static string LocalizeBIDString(string bid)
		{
			string strRet = bid;
			
			if (bid == Properties.InternalStrings.BulletinID_NA)
				strRet = Properties.Resources.IDS_BID_NA;

			return strRet;
		}
	}
}

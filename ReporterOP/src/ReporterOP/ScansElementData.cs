using System;
using System.Linq;
using System.Data;
using CommonUtils;
using NorveRio;

namespace ReporterOP
{
    /// <summary>
    /// Details of one scan used for reporting, loaded from the SCANS table.
    /// </summary>
    public class ScansElementData
    {
        public bool AutoRemedEnabled_MissingPatches { get; set; }
        public bool AutoRemedEnabled_MissingServicePacks { get; set; }
        public bool AutoRemedEnabled_UninstallApplications { get; set; }
        public DateTime CreatedOn { get; set; }
        public string Profile { get; set; }
        public TimeSpan ScanDuration { get; set; }
        public int ScannedItems { get; set; }
        public string Target { get; set; }
        public string SessionID { get; set; }

        /// <summary>
        /// Load scan details based on a Scan ID
        /// </summary>
        public static ScansElementData LoadDetails(GenericDbConnection dbConn, string scansID)
        {
            LANDETROLog.LogInfo ( ">>" );
            ScansElementData scData = new ScansElementData();
            LANDETROLog.LogInfo ( "Called for ScansID:'{0}'", scansID );
            try
            {
                LsapiDotnet.LoadStringsLsapi lsapi = new LsapiDotnet.LoadStringsLsapi();
                lsapi.Initialize ( "Reporter" );
                // Single quotes are doubled because the ID is formatted straight into the SQL
                // text. For example, a'b becomes a''b.
                string cSQLQry = string.Format ( QueriesStrings.QRY_GetScansIDDetails, (scansID ?? string.Empty).Replace ( "'", "''" ) );
                DataSet dsScansInfo = dbConn.GetDataSet ( cSQLQry );
                // A table with zero rows passes this check and makes First() throw, which ends in
                // the catch and returns null.
                if (dsScansInfo != null && dsScansInfo.Tables != null && dsScansInfo.Tables.Count > 0)
                {
                    scData = (from drScanInfo in dsScansInfo.Tables[0].AsEnumerable()
                              select new ScansElementData()
                              {
                                  // A flag is true only when the column converts to exactly 1;
                                  // missing or unconvertible values fall back to 0, which gives
                                  // false.
                                  AutoRemedEnabled_MissingPatches = (Utils.Converter.ToInt ( drScanInfo.Field<object> ( "AutoremediationEnabled_MissingPatches" ), 0 ) == 1),
                                  AutoRemedEnabled_MissingServicePacks = (Utils.Converter.ToInt ( drScanInfo.Field<object> ( "AutoremediationEnabled_MissingServicePacks" ), 0 ) == 1),
                                  AutoRemedEnabled_UninstallApplications = (Utils.Converter.ToInt ( drScanInfo.Field<object> ( "AutoremediationEnabled_UninstallApplications" ), 0 ) == 1),
                                  CreatedOn = Utils.Converter.ToDateTime(drScanInfo.Field<object>("CreatedOn"), DateTime.MinValue),
                                  Profile = Utils.Converter.ToString (drScanInfo.Field<object> ( "Profile" ), lsapi.LoadStringFromLSAPI("IDS_NA") ),
                                  ScanDuration = new TimeSpan(10000000L * Utils.Converter.ToInt(drScanInfo.Field<object>("ScanDuration"), 0)),
                                  ScannedItems = Utils.Converter.ToInt(drScanInfo.Field<object>("ScannedItemsCount"), 0),
                                  SessionID = Utils.Converter.ToString ( drScanInfo.Field<object> ( "Session" ), lsapi.LoadStringFromLSAPI ( "IDS_NA" ) ),
                                  Target = Utils.Converter.ToString ( drScanInfo.Field<object> ( "ScanTarget" ), lsapi.LoadStringFromLSAPI ( "IDS_NA" ) ),
                              }).First ();
            }
            else
                {
                    LANDETROLog.LogWarning ( "No entry matching the ScansID:'{0}' was found in the SCANS table!", scansID );
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError ( "Exception caught: {0}", ex.Message );
                return null;
            }
            LANDETROLog.LogInfo ( "<<" );
            return scData;
        }
    }
}

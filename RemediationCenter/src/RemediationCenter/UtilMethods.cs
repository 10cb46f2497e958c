/*
 * Gathers helpers for database parameters, print margins, license checks and licensing-restriction
 * counts. The print handlers draw a date stamp in the page header and a page counter in the
 * footer, with the font size taken from the focused grid view. CheckLicense asks a native library
 * about the configured key in two steps, and the second step runs only when the first doesn't
 * report expiry. The count methods each run queries through the framework's database connection.
 * They choose the _SQL query text when the configured database type is 1 and the _Access text
 * otherwise, and most start at -1 so that a logged failure comes back as -1.
 * GetAvailableDeploymentCount combines two of these counts into the number of deployments still
 * allowed.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RemediationCenter
{
    static partial class UtilMethods
    {
        // create parameter for OleDatabase prepared statment
        internal static OleDbParameter CreateOleDBParameter(string parameterName, DbType type, object value, int size)
        {
            OleDbParameter param = new OleDbParameter();

            param.ParameterName = parameterName;
            param.DbType = type;
            param.Value = value;

            // Size is applied only when positive, so zero or a negative size leaves the
            // parameter's default size untouched.
            if (size > 0)
            {
                param.Size = size;
            }

            return param;
        }

        // create header for printing
        internal static void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Expects the sender to be a PrintableComponentLink around a GridControl whose
                // focused view is a GridView; any other shape throws before anything is drawn, and
                // the catch only logs it.
                GridView view = ((sender as PrintableComponentLink).Component as GridControl).FocusedView as GridView;
                e.Graph.Font = new System.Drawing.Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                // Zero width together with AutoWidth below lets the brick size itself to its text;
                // the top offset of 5 and the font height fix its row.
                RectangleF rec = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                // PageInfo.DateTime renders the print time with an empty format string, drawn in
                // the graph's current fore color and aligned Near, to the left.
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.DateTime, string.Empty, e.Graph.ForeColor, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Near;
                brick.AutoWidth = true;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        //Creates the footer for printing's
        internal static void CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView view = ((sender as PrintableComponentLink).Component as GridControl).FocusedView as GridView;
                e.Graph.Font = new System.Drawing.Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                RectangleF rec = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                // NumberOfTotal fills {0} with the current page and {1} with the page count, e.g.
                // "Page 2 of 7", drawn in fixed black and aligned Far, to the right.
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Far;
                brick.AutoWidth = true;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
        }

        #region Modlop

        /// <summary>
        /// Members count up from 1, so KEY_VALID is 3 and FULL_KEY is 6; these values differ from
        /// the same-named constants below, which are raw native return codes.
        /// </summary>
        internal enum LicenseType { PRODUCT_EXPIRED = 1, PRODUCT_NOT_EXPIRED, KEY_VALID, KEY_INVALID, EVALUATION_KEY, FULL_KEY }
        /// <summary>
        /// Raw codes compared against ProcessData, ProcessDataEx and the evaluation flag; several
        /// share 0 and 1, so each only has meaning next to the call it tests.
        /// </summary>
        const int PRODUCT_EXPIRED = 1;
        const int PRODUCT_NOT_EXPIRED = 0;
        const int KEY_VALID = 1;
        const int KEY_INVALID = 0;
        const int EVALUATION_KEY = 1;
        const int FULL_KEY = 0;

        /// <summary>
        /// Unicode marshals the serial as a UTF-16 string, and StdCall matches the native export's
        /// calling convention.
        /// </summary>
        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private static extern int ProcessData(string Serial, out int Days);

        /// <summary>
        /// Fills the evaluation flag and further key details through out parameters; only the
        /// return code and p_nEval decide the result below.
        /// </summary>
        [DllImport("modlop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private static extern int ProcessDataEx(string Serial, out int p_nEval, out int p_nDays,
                                       out int p_nIps, out int p_nEdition, out int p_nTimeLimited,
                                       out int p_nDay, out int p_nMonth, out int p_nYear);

        //Check the condition of license
        internal static ManagedCoreOP.LicenseType CheckLicense()
        {
            // The key is read from the COM license configuration fresh on every call.
            CRMIMODULELib.LicenseConfig config = new CRMIMODULELib.LicenseConfig();
            string Serial = config.LicenseKey;
            int Days = 0;
            int iRet = ProcessData(Serial, out Days);
            // Defaults to PRODUCT_EXPIRED, so a key for which ProcessDataEx doesn't return 1 is
            // reported as expired too.
            ManagedCoreOP.LicenseType iRes = ManagedCoreOP.LicenseType.PRODUCT_EXPIRED;
            if (iRet == PRODUCT_EXPIRED)
            {
                iRes = ManagedCoreOP.LicenseType.PRODUCT_EXPIRED;
            }
            else
            {
                int p_nEval = 0;
                int p_nDays = 0;
                int p_nIps = 0;
                int p_nEdition = 0;
                int p_nTimeLimited = 0;
                int p_nDay = 0;
                int p_nMonth = 0;
                int p_nYear = 0;
                int nRet = ProcessDataEx(Serial, out p_nEval, out p_nDays, out p_nIps, out p_nEdition,
                              out p_nTimeLimited, out p_nDay, out p_nMonth, out p_nYear);
                // A valid key becomes EVALUATION_KEY when the flag is 1 and stays KEY_VALID
                // otherwise; e.g. ProcessData 0, ProcessDataEx 1 and p_nEval 1 give
                // EVALUATION_KEY.
                if (nRet == KEY_VALID)
                {
                    iRes = ManagedCoreOP.LicenseType.KEY_VALID;

                    if (p_nEval == EVALUATION_KEY)
                    {
                        iRes = ManagedCoreOP.LicenseType.EVALUATION_KEY;
                    }
                }
            }


            return iRes;
        }

        internal static Int64 GetDataEx4ForRemediateRestriction()
        {
            Int64 Restriction = 0;
            try
            {
                CRMIMODULELib.LicenseConfig Config = new CRMIMODULELib.LicenseConfig();
                // If the config can't be created or DataEx4 won't convert, the error is logged and
                // 0 is returned, not -1.
                Restriction = Convert.ToInt64(Config.DataEx4);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }

            return Restriction;
        }

        internal static Int64 GetExistingPachesCount(Utils.DeploymentContents DeployType, CalvaTro.IFramework Framework)
        {
            
            // Stays -1 when any step below throws.
            Int64 existingPatches = -1;
            try
            {
                string strSQLstmt = "";
                CRMIMODULELib.DbConfig Config = new CRMIMODULELib.DbConfig();
                DataSet ds;

                // Only patches and service packs choose a query; any other deployment type leaves
                // the statement empty when it is run.
                switch (DeployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                        if(Config.DataBaseType == 1)
                            strSQLstmt = Queries.SQL_RestrictionMissingPatches_SQL;
                        else
	                        strSQLstmt = Queries.SQL_RestrictionMissingPatches_Access;
                        break;
                    case Utils.DeploymentContents.dcServicePacks:
                        if(Config.DataBaseType == 1)
                            strSQLstmt = Queries.SQL_RestrictionMissingServicePacks_SQL;
                        else
	                        strSQLstmt = Queries.SQL_RestrictionMissingServicePacks_Access;
                        break;
                }

                ds = Framework.DBConnection.GetDataSet(strSQLstmt);
                // Reads the first column of the first row as a scalar count; an empty result or a
                // DBNull throws into the catch, which gives -1.
                existingPatches = Convert.ToInt64(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
            return existingPatches;
        }

        internal static Int64 GetExistingUnauthorizedApplicationsCount(CalvaTro.IFramework Framework)
        {
            // Same pattern as the patch count: one scalar from the first cell, and -1 after any
            // logged failure.
            Int64 existingUnauthorizedApp = -1;
            
            try
            {
                CRMIMODULELib.DbConfig Config = new CRMIMODULELib.DbConfig();
                string strSQLstmt = "";
                if(Config.DataBaseType == 1)
                    strSQLstmt = Queries.SQL_RestrictionUnauthorizedApplications_SQL;
                else
	                strSQLstmt = Queries.SQL_RestrictionUnauthorizedApplications_Access;

                DataSet ds = Framework.DBConnection.GetDataSet(strSQLstmt);
                existingUnauthorizedApp = Convert.ToInt64(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
            return existingUnauthorizedApp;
        }

        internal static Int64 GetExistingDeployCount(Utils.DeploymentContents DeployType, CalvaTro.IFramework Framework)
        {
            Int64 existingMissingPatche = -1;
            try
            {
                string strSQLStmt = "";

                // Unlike the counts above, these deployment queries use one text for both database
                // types.
                switch (DeployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                        strSQLStmt = Queries.SQL_RestrictionDeplomentMissingPatches;
                        break;
                    case Utils.DeploymentContents.dcServicePacks:
                        strSQLStmt = Queries.SQL_RestrictionDeploymentMissingServicePacks;
                        break;
                }

                DataSet ds = Framework.DBConnection.GetDataSet(strSQLStmt);
                existingMissingPatche = Convert.ToInt64(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }

            return existingMissingPatche;
        }

        // Get malware's count
        internal static Int64 GetMalwareIssueCount(CalvaTro.IFramework Framework)
        {
            Int64 existingMalware = -1;
            try
            {
                // The command list comes from toolcfg_endpointremediation.xml in the product data
                // directory, opened read-only while others may still read it.
                string strFilePath = global::Utils.ProductDirectories.GetDataDir() + "toolcfg_endpointremediation.xml";
                CRMIMODULELib.DbConfig Config = new CRMIMODULELib.DbConfig();

                RemediationCommands allItems = new RemediationCommands();

                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(RemediationCommands));
                System.IO.FileStream stream = new System.IO.FileStream(strFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            

                // The "as" cast yields null for a different root type, and the Items access below
                // then throws into the catch.
                allItems = serializer.Deserialize(stream) as RemediationCommands;
                allItems.ToString();
                string strSQL = "";
                // Reset to 0 only after parsing: a failure before this line returns -1, while a
                // failure inside the loop returns the sum gathered so far.
                existingMalware = 0;
                for (int i = 0; i < allItems.Items.Count(); i++)
                {
                    string pattern = "";
                    // Wraps the command name in % wildcards, e.g. Scan becomes %Scan%; both
                    // database types use the same form.
                    if(Config.DataBaseType == 1)
                        pattern = string.Format("%{0}%", allItems.Items[i].CommandName);
                    else
	                    pattern = string.Format("%{0}%", allItems.Items[i].CommandName);

                    // Field type is matched case-insensitively; the template's five slots take
                    // table, field, operator, value and pattern in that order.
                    switch (allItems.Items[i].FieldType.ToLower())
                    {
                        case "ftinteger":
                            strSQL = string.Format(Queries.SQL_RestrictionOESISActionComputersInteger,
                                                   allItems.Items[i].TableName,
                                                   allItems.Items[i].FieldName,
                                                   allItems.Items[i].Operator,
                                                   allItems.Items[i].FieldValue,
                                                   pattern);
                            break;
                        case "ftstring":
                            strSQL = string.Format(Queries.SQL_RestrictionOESISActionComputersString,
                                                   allItems.Items[i].TableName,
                                                   allItems.Items[i].FieldName,
                                                   allItems.Items[i].Operator,
                                                   allItems.Items[i].FieldValue,
                                                   pattern);
                            break;
                        case "ftdatetime":
                            strSQL = string.Format(Queries.SQL_RestrictionOESISActionComputersInteger,
                                                   allItems.Items[i].TableName,
                                                   allItems.Items[i].FieldName,
                                                   allItems.Items[i].Operator,
                                                   allItems.Items[i].FieldValue,
                                                   pattern);
                            break;
                    }

                    DataSet ds = Framework.DBConnection.GetDataSet(strSQL);
                    // Adds each item's first-cell count, e.g. items returning 3 and 4 give a total
                    // of 7.
                    existingMalware =  existingMalware + Convert.ToInt64(ds.Tables[0].Rows[0][0]);
                }

                stream.Close();
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
            return existingMalware;
        }

        internal static Int64 GetAvailableDeploymentCount(Int64 Percent, Utils.DeploymentContents DeployType, CalvaTro.IFramework Framework)
        {
            Int64 result = -1;
            try
            {
                // Stays 0 for deployment types other than patches and service packs, which makes
                // the allowance 0 and the result the negated deploy count.
                Int64 existingPatch = 0;
                switch (DeployType)
                {
                    case Utils.DeploymentContents.dcPatches:
                    case Utils.DeploymentContents.dcServicePacks:
                        existingPatch = GetExistingPachesCount(DeployType, Framework);
                        break;
                }

                Int64 existingMissingPatche = GetExistingDeployCount(DeployType, Framework);

                // Takes Percent of the existing count with integer division, truncated toward
                // zero: Percent 10 and 255 patches give 2550/100 = 25. A value beyond the Int32
                // range throws OverflowException, which the catch logs, leaving -1.
                Int64 MaxMissingPatches = Convert.ToInt32(((Percent * existingPatch) / 100));
                // The remaining allowance: 25 allowed minus 7 already deployed gives 18, and a
                // negative value means the allowance is exceeded. A -1 from either helper enters
                // this arithmetic as an ordinary number.
                result = MaxMissingPatches - existingMissingPatche;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError(ex.Message);
            }
            return result;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Reflection;
using Dependency;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using NetFrameworkExtension;
using Logging;
using DataRow = System.Data.DataRow;
using DataSet = System.Data.DataSet;
using OleDbParameter = System.Data.OleDb.OleDbParameter;

namespace ResultComparisonService
{
    public class DataAccess
    {
        private readonly IGenericDbConnection genericDbConnection;
        private readonly ISqlGateway sqlGateway;

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        public DataAccess(IGenericDbConnection genericDbConnection)
        {
            this.genericDbConnection = genericDbConnection;
            sqlGateway = this.genericDbConnection.GetSqlGateway();
        }

        internal void GetComputerIDAndStartTimeForScanID(long scanID, out long computerID, out DateTime startTime)
        {
            string selectSqlQuery = string.Format("SELECT [ComputerID], [StartTime] FROM [Scan] WHERE [Scan].[ScanID]={0}",
                scanID);

            DataSet dataSet = genericDbConnection.GetDataSet(selectSqlQuery);
            if (!DataSetAccess.HasRows(dataSet))
            {
                computerID = 0;
                startTime = new DateTime();
            }
            else
            {
                computerID = DataRowAccess.GetField<long>(dataSet.Tables[0].Rows[0], "ComputerID");
                DataUtils.TryGetField<DateTime>(dataSet, "StartTime", out startTime);
            }
        }

        public void GetHostnameIPAndOSForScanID(long scanID, out string hostname, out string ip, out string os)
        {
            string selectSqlQuery = string.Format("SELECT [HostName], [IP], [OS] FROM [Scan] WHERE [Scan].[ScanID]={0}",
                scanID);

            DataSet dataSet = genericDbConnection.GetDataSet(selectSqlQuery);
            DataUtils.TryGetField<string>(dataSet, "HostName", out hostname);
            DataUtils.TryGetField<string>(dataSet, "IP", out ip);
            DataUtils.TryGetField<string>(dataSet, "OS", out os);
        }

        internal static string EscapeSingleQuotesForSqlQuery(string input)
        {
            return input.Replace("'", "''");
        }

        internal Dictionary<ResultsCategoryName, long> GetScanIdsForResultsCategories_ForScanID(long scanID)
        {
            Dictionary<ResultsCategoryName, long> scanIDsForResultsCategories = new Dictionary<ResultsCategoryName, long>();
            ResultsCategoryName[] resultsCategoryNameVals = (ResultsCategoryName[])Enum.GetValues(typeof(ResultsCategoryName));
            foreach (ResultsCategoryName resultsCategoryName in resultsCategoryNameVals)
            {
                string selectSqlQuery = string.Format("SELECT TOP 1 [Subtable].[ScanID] FROM ( SELECT [ScanID], [ComputerID], [CreatedOn] FROM ([Scan] INNER JOIN (SELECT [ComputerID] AS [CurrentComputerID] FROM [Scan] WHERE [ScanID] = {0}) AS [ScanForComputerID] ON [Scan].[ComputerID] = [ScanForComputerID].[CurrentComputerID]) INNER JOIN [Scans] ON [Scans].[ScansID]=[Scan].[ScansID] WHERE [Scans].[CreatedOn] <= (SELECT [CreatedOn] FROM [Scans] INNER JOIN [Scan] ON [Scans].[ScansID] = [Scan].[ScansID] WHERE [Scan].[ScanID] = {0}) ) AS [Subtable] INNER JOIN [CategoryOfResults] ON [CategoryOfResults].[ScanID]=[Subtable].[ScanID] WHERE [CategoryOfResults].[WasCollected]=1 AND [CategoryOfResults].[ResultsCategoryName]='{1}' ORDER BY [Subtable].[CreatedOn] DESC",
                    scanID,
                    resultsCategoryName);

                long scanID_ThisResultsCategoryName = sqlGateway.GetFieldRetryOnDeadlock<long>(selectSqlQuery);
                scanIDsForResultsCategories.Add(resultsCategoryName, scanID_ThisResultsCategoryName);
            }

            return scanIDsForResultsCategories;
        }

        internal Dictionary<ResultsCategoryName, long> GetScanIdsForResultsCategories_ForComputerID(long computerID)
        {
            Dictionary<ResultsCategoryName, long> scanIDsForResultsCategories = new Dictionary<ResultsCategoryName, long>();

            try
            {
                ResultsCategoryName[] types = (ResultsCategoryName[])Enum.GetValues(typeof (ResultsCategoryName));
                foreach (ResultsCategoryName item in types)
                {
                    scanIDsForResultsCategories.Add(item, 0);
                }

                string selectSqlQuery = string.Format("SELECT [ResultsCategoryName], [ScanIDOfActualResults] FROM [OverviewCategory] WHERE [ComputerID]={0} AND [MessageName]='SuccessfullyCollectedResultsCategory'",
                    computerID);
                DataSet dataSet = genericDbConnection.GetDataSet(selectSqlQuery);
                if (dataSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                    {
                        string resultsCategoryNameAsString;
                        ResultsCategoryName resultsCategoryName;
                        long scanIDOfActualResults = DataRowAccess.GetField<long>(dataRow, "ScanIDOfActualResults");
                        if (DataUtils.TryGetFieldFromRow<string>(dataRow, "ResultsCategoryName", out resultsCategoryNameAsString) &&
                            scanIDOfActualResults != 0 &&
                            EnumUtils.EnumTryParse<ResultsCategoryName>(resultsCategoryNameAsString, out resultsCategoryName))
                        {
                            scanIDsForResultsCategories[resultsCategoryName] = scanIDOfActualResults;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return scanIDsForResultsCategories;
        }

        public static string ConvertDateTimeToSqlPart(DateTime timestamp)
        {
            return string.Format("CONVERT(DATETIME, '{0:yyyy-MM-dd HH:mm:ss.fff}', 121)", timestamp);
        }
    }
}

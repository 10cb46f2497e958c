using System.Collections.Generic;
using HubBetweenProducts;

namespace ResultComparisonService
{
    class InsertQuery
    {
        public const string INSERT_INTO_OVERVIEWCOMPARISON_HEADER = "INSERT INTO [OverviewComparison] ([ScanID], [PreviousScanID], [DeploymentsID], [ComputerID], [Timestamp], [ResultsCategoryName], [Type], [Title], [Text], [ScanIDWithResults], [PreviousScanIDWithResults], [DeploymentID]) VALUES ";
        public const string INSERT_INTO_COMPARE_HEADER = "INSERT INTO [Compare] ([ComparesID], [ScanID], [ScanIDWithResults], [SecondScanID], [SecondScanIDWithResults], [ResultsCategoryName], [CompareType], [Title], [Text]) VALUES ";

        readonly ComparisonConfigurationFile comparisonConfigurationFile;

        public InsertQuery(ComparisonConfigurationFile comparisonConfigurationFile)
        {
            this.comparisonConfigurationFile = comparisonConfigurationFile;
        }

        public List<string> GetPartsForAddDifferenceRows(bool shouldPopulateTableOverviewComparison,
                                                         int comparesID,
                                                         long oldScanID,
                                                         long newScanID,
                                                         ComparisonCategory comparisonCategory,
                                                         DetailedComparisonType detailedComparisonType,
                                                         string tableName,
                                                         string additionalXpathCondition,
                                                         string old_IdentityFields,
                                                         string old_ChangeFields,
                                                         string new_IdentityFields,
                                                         string new_ChangeFields,
                                                         long overviewHistory_ComputerID,
                                                         System.DateTime overviewHistory_Timestamp)
        {
            List<string> parts = new List<string>();

            ChangeType changeType = ChangeType.Change;
            
            if (string.IsNullOrEmpty(new_IdentityFields))
            {
                changeType = ChangeType.Removal;
            }
            else if (string.IsNullOrEmpty(old_IdentityFields))
            {
                changeType = ChangeType.Addition;
            }
            
            ResultsCategoryName resultsCategoryName = EnumConverter.ConvertComparisonCategoryToResultsCategoryName(comparisonCategory);

            string comparisonLineTitle = comparisonConfigurationFile.GetComparisonLineTitle(tableName, changeType, additionalXpathCondition);
            List<string> comparisonLineTexts = comparisonConfigurationFile.GetComparisonLineTexts(
                tableName,
                changeType,
                !string.IsNullOrEmpty(old_IdentityFields) ? old_IdentityFields : new_IdentityFields,
                old_ChangeFields,
                new_ChangeFields,
                shouldPopulateTableOverviewComparison,
                additionalXpathCondition);
            foreach (string comparisonLineText in comparisonLineTexts)
            {
                if (!string.IsNullOrEmpty(comparisonLineText))
                {
                    if (shouldPopulateTableOverviewComparison)
                    {
                        parts.Add(GetPartForAddRowInTableOverviewComparison(newScanID,
                                                                                   oldScanID,
                                                                                   0,
                                                                                   overviewHistory_ComputerID,
                                                                                   overviewHistory_Timestamp,
                                                                                   resultsCategoryName,
                                                                                   detailedComparisonType,
                                                                                   comparisonLineTitle,
                                                                                   comparisonLineText,
                                                                                   newScanID,
                                                                                   oldScanID,
                                                                                   0));
                    }
                    else
                    {
                        parts.Add(GetPartForAddRowInTableCompare(comparesID,
                                                                        oldScanID,
                                                                        newScanID,
                                                                        resultsCategoryName,
                                                                        detailedComparisonType,
                                                                        comparisonLineTitle,
                                                                        comparisonLineText));
                    }
                }
            }

            return parts;
        }

        public string GetPartForAddRowInTableOverviewComparison(long scanID,
                                                                long previousScanID,
                                                                int deploymentsID,
                                                                long computerID,
                                                                System.DateTime timestamp,
                                                                ResultsCategoryName resultsCategoryName,
                                                                DetailedComparisonType type_,
                                                                string title,
                                                                string text,
                                                                long scanIDWithResults,
                                                                long previousScanIDWithResults,
                                                                int deploymentID)
        {
            return string.Format("{0} ({1}, {2}, {3}, {4}, {5}, '{6}', {7}, '{8}', '{9}', {10}, {11}, {12}), ",
                System.Environment.NewLine,
                scanID,
                previousScanID,
                deploymentsID,
                computerID,
                DataAccess.ConvertDateTimeToSqlPart(timestamp),
                resultsCategoryName,
                (int)type_,
                DataAccess.EscapeSingleQuotesForSqlQuery(title ?? string.Empty),
                DataAccess.EscapeSingleQuotesForSqlQuery(text),
                scanIDWithResults,
                previousScanIDWithResults,
                deploymentID);
        }

        public string GetPartForAddRowInTableCompare(int comparesID,
                                                     long scanID,
                                                     long secondScanID,
                                                     ResultsCategoryName resultsCategoryName,
                                                     DetailedComparisonType compareType,
                                                     string title,
                                                     string text)
        {
            return string.Format("{0} ({1}, {2}, {2}, {3}, {3}, '{4}', {5}, '{6}', '{7}'), ",
                System.Environment.NewLine,
                comparesID,
                scanID,
                secondScanID,
                resultsCategoryName,
                (int)compareType,
                DataAccess.EscapeSingleQuotesForSqlQuery(title ?? string.Empty),
                DataAccess.EscapeSingleQuotesForSqlQuery(text));
        }

    }
}

/*
 * Turns the report's grouping and sorting choices into six named report parameters. GetGSParams
 * takes the first checked grouper and reads its grouping ID and direction. It then resolves the
 * second grouping field and the sorting field by index into their ';'-separated value lists, and
 * emits every result under the PARGS_ names below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils;
using Utils;

namespace ReporterOP
{
    public class GroupingAndSortingUtils
    {
        /// <summary>
        /// These are the names under which GetGSParams emits its values. The Direction entries
        /// carry bool.ToString() text, that is "True" or "False".
        /// </summary>
        public const string GSField_GroupingField1 = "PARGS_GroupingField1";
        public const string GSField_GroupingField1Direction = "PARGS_GroupingField1Direction";
        public const string GSField_GroupingField2 = "PARGS_GroupingField2";
        public const string GSField_GroupingField2Direction = "PARGS_GroupingField2Direction";
        public const string GSField_SortingField = "PARGS_SortingField";
        public const string GSField_SortingFieldDirection = "PARGS_SortingFieldDirection";

        /// <summary>
        /// Returns an empty list when Groupers is null or empty. Otherwise it returns exactly six
        /// parameters; when no grouper is checked they hold "" and "True". It returns null if
        /// anything throws.
        /// </summary>
        public static List<ReportParam> GetGSParams(ReportData repData)
        {
            List<ReportParam> retList = new List<ReportParam>(0);
            
            try
            {
                string grouping1 = "";
                string grouping2 = "";
                string sorting = "";
                bool grouping1Ascending = true;
                bool grouping2Ascending = true;
                bool sortingAscending = true;

                if (repData.Groupers != null && repData.Groupers.Count > 0)
                {
                    for (int index = 0; index < repData.Groupers.Count; index++)
                    {
                        if (repData.Groupers[index].Checked)
                        {
                            grouping1 = repData.Groupers[index].ID;

                            grouping1Ascending = repData.Groupers[index].GroupingAscending;
                            // GroupingField2 is an index into the ';'-separated
                            // GroupingField2Values. With "Name;Date;Size" and index 1 the second
                            // grouping is "Date". Index 3 fails the count check and leaves it ""
                            // with an ascending direction. SortingField below follows the same
                            // rule.
                            string[] vals = !string.IsNullOrEmpty(repData.Groupers[index].GroupingField2Values) ? repData.Groupers[index].GroupingField2Values.Split(';') : null;
                            if(vals != null && vals.Count() > repData.Groupers[index].GroupingField2 )
                            {
                                grouping2 = vals[repData.Groupers[index].GroupingField2];
                                grouping2Ascending = repData.Groupers[index].Grouping2Ascending;
                            }
                            vals = !string.IsNullOrEmpty(repData.Groupers[index].SortingValues) ? repData.Groupers[index].SortingValues.Split(';') : null;
                            if (vals != null && vals.Count() > repData.Groupers[index].SortingField)
                            {
                                sorting = vals[repData.Groupers[index].SortingField];
                                sortingAscending = repData.Groupers[index].SortingAscending;
                            }
                            
                            // Only the first checked grouper counts; any later checked ones are
                            // ignored.
                            break;
                        }
                    }

                    retList.Add(new ReportParam(GSField_GroupingField1, grouping1 ));
                    retList.Add(new ReportParam(GSField_GroupingField1Direction, grouping1Ascending.ToString()));
                    retList.Add(new ReportParam(GSField_GroupingField2, grouping2));
                    retList.Add(new ReportParam(GSField_GroupingField2Direction, grouping2Ascending.ToString()));
                    retList.Add(new ReportParam(GSField_SortingField, sorting));
                    retList.Add(new ReportParam(GSField_SortingFieldDirection, sortingAscending.ToString()));
                }

            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
                return null;
            }

            return retList;
        }
    }
}

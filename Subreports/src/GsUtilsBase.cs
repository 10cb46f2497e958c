/*
 * Static helpers that resolve grouping labels, either from a dictionary or indirectly through
 * report parameters.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;

namespace Subreports {

    public static class GsUtilsBase {
        /// <summary>
        /// Returns true and sets groupFieldValue when the key exists; on a miss, groupFieldValue
        /// keeps its incoming value.
        /// </summary>
        public static bool GetGroupFieldValue(Dictionary<String, String> dictionaryGroupFieldValue, String fieldValue, ref String groupFieldValue) {
            if (dictionaryGroupFieldValue.ContainsKey(fieldValue)) {
                groupFieldValue = dictionaryGroupFieldValue[fieldValue];
                return true;
            }
            return false;
        }

        public static void GetGroupingText(Dictionary<string, string> groupingTextDictionary, ParameterCollection parameters, int groupLevel, ref string text) {
            // Level 1 selects the first grouping parameter, and any other level selects the
            // second, so level 2 reads PARGS_GroupingField2.
            string groupParameterName = groupLevel == 1 ? "PARGS_GroupingField1" : "PARGS_GroupingField2";
            if (parameters[groupParameterName] != null) {
                string parameterValue = parameters[groupParameterName].Value.ToString();
                if (!string.IsNullOrWhiteSpace(parameterValue) && groupingTextDictionary.ContainsKey(parameterValue)) {
                    // The dictionary maps the grouping parameter's value to the name of another
                    // parameter, whose value becomes the text; otherwise text stays unchanged.
                    text = parameters[groupingTextDictionary[parameterValue]].Value.ToString();
                }
            }
        }
    }
}

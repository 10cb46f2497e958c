/*
 * Turns lists of advanced filter criteria into an SQL filter fragment and keeps named criteria
 * lists per user. Filter definitions and saved filters are each loaded once from an XML
 * configuration store when the type is initialized, and are held in static fields shared by every
 * caller. CalculateFilterQuery maps each criterion to an SQL template taken from the definitions.
 * Save, Load and Remove work on the in-memory saved list, and Save and Remove write the whole list
 * back through the store. Each saved criterion is stored as its own XML string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Configuration;
using ScanResultsDatabase.EntityFramework;
using WebApp.Models;
using AdvancedFilters;
using InternalSettings = Resources.InternalSettings;
using Logging;
using Resources;

namespace WebApp.Helpers
{
    public class AdvancedFiltersHelper
    {
        private static readonly ScanResultsEntities ScanResultsContext =
            ScanResultsEntitiesEx.Instance.MakeScanResultsEntitiesUsingCurrentDBBackend();

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static AdvancedFilterXmlWrapper xmlAdvancedFilters = ConfigurationXmlStore<AdvancedFilterXmlWrapper>.Make().Load();

        /// <summary>
        /// Shared in-memory copy of all users' saved filters; edits reach storage only when the
        /// whole wrapper is saved again.
        /// </summary>
        private static SavedAdvancedFiltersWrapper xmlSavedAdvancedFilters = ConfigurationXmlStore<SavedAdvancedFiltersWrapper>.Make().Load();

        /// <summary>
        /// For criteria A then B the result is wrapped A, then the connector named on B, then
        /// wrapped B; the first criterion's connector is ignored. A null or empty list gives an
        /// empty string.
        /// </summary>
        public static string CalculateFilterQuery(List<AdvancedFilterCriteria> filterCriteriaList)
        {
            StringBuilder combinedFilters = new StringBuilder();
            bool isFirst = true;
            if (filterCriteriaList != null && filterCriteriaList.Count > 0)
            {
                // For each criterion the connector is appended first, matched trimmed and
                // case-insensitively against the OR and AND settings; any other text appends
                // nothing. Next, the SQL template is found by trimmed criteria name and exact
                // condition, and both must exist in the definitions. Every $value is replaced by
                // the value with single quotes doubled, so O'Brien becomes O''Brien and stays
                // inside an SQL string literal; a null value becomes empty. The result is then
                // wrapped by the IDS_FilterSqlWrappString format.
                foreach (AdvancedFilterCriteria modelCriteria in filterCriteriaList)
                {
                    // skip "OR" or "AND", if it`s first filter
                    if (isFirst) { isFirst = false; }
                    // append "OR" if need
                    else if (modelCriteria.OperationWithPreviousCriteria.Trim().Equals(InternalSettings.IDS_OperatorOr.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        combinedFilters.Append(InternalSettings.IDS_OperatorOr);
                    }
                    // append "AND" if need
                    else if (modelCriteria.OperationWithPreviousCriteria.Trim().Equals(InternalSettings.IDS_OperatorAnd.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        combinedFilters.Append(InternalSettings.IDS_OperatorAnd);
                    }

                        // get actual sql for filter
                    string sqlFilter = xmlAdvancedFilters.Queries.
                                       FirstOrDefault(q => q.Name == modelCriteria.CriteriaName.Trim()).Choices.
                                       FirstOrDefault(c => c.Condition == modelCriteria.Condition).SqlQuery;
                        // change "$value" to actual "value" 
                    sqlFilter = sqlFilter.Replace("$value", (modelCriteria.Value ?? string.Empty).Replace("'", "''"));
                        // wrap actual sql query
                    combinedFilters.AppendFormat(InternalSettings.IDS_FilterSqlWrappString, sqlFilter); 
                }
            }
            else
            {
                Log.Info("There are no advanced filter to apply, filterCriteriaList is empty.");
            }

            return combinedFilters.ToString();   
        }

        /// <summary>
        /// Replaces the criteria of the filter matching filterName and userName, or adds a new
        /// filter. A new filter takes its owner from the session principal's name and its Id from
        /// the upper-cased name, so "Open ports" gets Id "OPEN PORTS". The whole saved list is then
        /// written to the store.
        /// </summary>
        public static void SaveAdvancedFilter(List<AdvancedFilterCriteria> filterCriteriaList, string filterName, string userName)
        {
            Filter filter = xmlSavedAdvancedFilters.Filters.FirstOrDefault(f => f.Name == filterName && f.User == userName);
            AuthorizationPrincipal currentUser = AuthorizationHelper.GetCurrentUserAuthorizationPrincipal_FromSession_AndRefreshIfNeeded();
            if (filter == null)
            {
                filter = new Filter();
                filter.User = currentUser.Name;
                filter.Name = filterName;
                filter.Id = filterName.ToUpper();
                filter.Criterias = GetListOfSerializedFilterCriteria(filterCriteriaList);
                xmlSavedAdvancedFilters.Filters.Add(filter);
            }
            else
            {
                filter.Criterias = GetListOfSerializedFilterCriteria(filterCriteriaList);
            }

            ConfigurationXmlStore<SavedAdvancedFiltersWrapper>.Make().Save(xmlSavedAdvancedFilters);
        }

        /// <summary>
        /// Returns null when no filter matches both name and user; otherwise returns a new list
        /// deserialized from the stored XML strings.
        /// </summary>
        public static List<AdvancedFilterCriteria> LoadAdvancedFilter(string filterName, string userName)
        {
            List<AdvancedFilterCriteria> loadedFilterCriteria = null;
            Filter filter = xmlSavedAdvancedFilters.Filters.Find(f => f.Name == filterName && f.User == userName);
            if (filter != null)
            {
                loadedFilterCriteria = GetListOfDeserializedFilterCriteria(filter.Criterias);
            }

            return loadedFilterCriteria;
        }

        /// <summary>
        /// Removes the first match, if there is one, and saves the store in either case.
        /// </summary>
        public static void RemoveAdvancedFilter(string filterName, string userName)
        {
            Filter filterToBeRemoved = xmlSavedAdvancedFilters.Filters.FirstOrDefault(f => f.Name == filterName && f.User == userName);
            xmlSavedAdvancedFilters.Filters.Remove(filterToBeRemoved);
            ConfigurationXmlStore<SavedAdvancedFiltersWrapper>.Make().Save(xmlSavedAdvancedFilters); 
        }

        /// <summary>
        /// A null input gives an empty list, so filters saved through this path hold an empty list
        /// rather than null.
        /// </summary>
        private static List<string> GetListOfSerializedFilterCriteria(List<AdvancedFilterCriteria> filterCriterias)
        {
            List<string> list = new List<string>();
            if (filterCriterias != null)
            {
                foreach (var filterCriteria in filterCriterias)
                {
                    list.Add(GetSerializedObject(filterCriteria));
                }
            }

            return list;
        }

        /// <summary>
        /// Expects a non-null list in which each string is XML produced for AdvancedFilterCriteria.
        /// </summary>
        private static List<AdvancedFilterCriteria> GetListOfDeserializedFilterCriteria(List<string> serializedFilterCriterias)
        {
            List<AdvancedFilterCriteria> list = new List<AdvancedFilterCriteria>();
            foreach (var s in serializedFilterCriterias)
            {
                AdvancedFilterCriteria modelCriteria = (AdvancedFilterCriteria) GetDeserializedObject(s, typeof (AdvancedFilterCriteria));
                list.Add(modelCriteria);
            }

            return list;
        }
       
        private static string GetSerializedObject(object objectToBeSerilized)
        {            
            // The serializer is built from the object's runtime type, and the written string
            // begins with an XML declaration.
            XmlSerializer xsSerializer = new XmlSerializer(objectToBeSerilized.GetType());
            StringWriter stringWriter = new StringWriter();
            xsSerializer.Serialize(stringWriter, objectToBeSerilized);
            return stringWriter.ToString();
        }

        private static object GetDeserializedObject(string serializedObject, System.Type typeOfObject)
        {
            object deserilizedObject;
            XmlSerializer xsSerializer = new XmlSerializer(typeOfObject);
            using (StringReader outerReader = new StringReader(serializedObject))
            {
                deserilizedObject = Convert.ChangeType(xsSerializer.Deserialize(outerReader), typeOfObject);
            }

            return deserilizedObject;
        }
    }
}

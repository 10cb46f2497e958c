using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dependency;

namespace ScanResultsDatabase
{
    public class DBGetter
    {
        /// <param name="scanResultsEntities">'scanResultsEntities' is reference type variable. 
        /// Functions has side effects: uses this reference and DOES NOT DISPOSE IT. 
        /// Therefore, it's better to give database class as input, not connection string.</param>
        /// <returns>A list of objects resulting from the SQL query</returns>
        /// <exception cref="DBGetterException">thrown when sql query fails; contains given sqlQuery and SqlException</exception>
        public static List<T> GetList<T>(ScanResultsEntities scanResultsEntities, String sqlQuery, params SqlParameter[] parameters)
        {
            try
            {
                // Result columns are mapped onto T by property name; ToList runs the query while
                // the context is still alive.
                return scanResultsEntities.Database.SqlQuery<T>(sqlQuery, parameters).ToList();
            }
            catch (Exception e)
            {
                // Every exception is wrapped, not only SqlException, and the parameter values are
                // not part of the message.
                throw new DBGetterException(String.Format("SQL query '{0}'.", sqlQuery), e);
            }
        }

        /// <returns>A list of objects resulting from the SQL query</returns>
        /// <exception cref="DBGetterException">thrown when sql query fails; contains given sqlQuery and SqlException</exception>
        public static List<T> GetList<T>(ISqlGateway sqlGateway, String sqlQuery, params SqlParameter[] parameters)
        {
            // This overload owns its context and disposes it, unlike the overload that receives
            // one.
            using (var scanResultsEntities = ScanResultsEntitiesFactory.Make(sqlGateway.GetCString()))
            {
                return GetList<T>(scanResultsEntities, sqlQuery, parameters);
            }
        }
    }
}

using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// One DataSet of a payload turned into query parameters: a parameter list per row, the old
    /// primary key of each row, and the values of the columns that identify a row.
    /// </summary>
    public class TableValuesForImport
    {
        public List<List<OleDbParameter>> Rows = new List<List<OleDbParameter>>();
        public List<long> PrimaryKeyValuesList = new List<long>();
        public string PrimaryKeyCorrespondingParam;
        public Dictionary<string, List<string>> NameAndValuesOfUniqueColumns = new Dictionary<string, List<string>>();
        public DataTable DataTable;
    }
}

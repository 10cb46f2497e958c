using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Dependency;

namespace DataCentralizationDBAndDisk
{
	/// <summary>
	/// Counts rows per table as a checksum, scoped to one computer or a set of computers, through
	/// the injected SQL gateway.
	/// </summary>
	internal class DataChecksum
	{
		private readonly ISqlGateway sqlGateway;

		public DataChecksum(ISqlGateway sqlGateway)
		{
			this.sqlGateway = sqlGateway;
		}

		/// <summary>
		/// Returns to the value of the checksum. The value is the row count of the table where the set column values.
		/// In case of tables which don't have required columns (like Computer), join SQL JOIN should be implemented.  
		/// </summary>
		/// <example>
		///	<code>
		///		DataChecksum dataChecksum = new DataChecksum(new SqlGateway(databaseAddress, databaseUsername, databasePassword));
		///	  dataChecksum.GetTableChecksum("Computer", string.Empty, 0); // Get a full table checksum for the Computer table
		///	  dataChecksum.GetTableChecksum("Indicator", "ComputerID", 1); // Get checksum for all Indicators which belongs to ComputerID '1'. (Indicator table has no ComputerID column)
		///	</code>
		/// </example>
		/// <param name="tableName">The SQL table checksum content is calculated for.</param>
		/// <param name="filterColumn_Name">Name of the column which if is used to filter table values. Depending on the need the table (tableName) maybe joined with other tables (Scan, Computer, etc.)</param>
		/// <param name="filterColumn_Value">Value the filterColumn_Name column should be filtered by.</param>
		public int GetTableChecksum(string tableName, string filterColumn_Name, long filterColumn_Value)
		{
			string commandText;
			// Scan and Indicator are counted through joins so the filter column is always read
			// from Computer; every other table must hold the filter column itself.
			switch (tableName)
			{
				case "Scan":
					// The value is quoted here but left bare in the default branch; both forms are
					// built by string formatting, so names and values go straight into the SQL
					// text.
					commandText = string.Format("SELECT COUNT(1) FROM\r\n" +
																			"[{0}] INNER JOIN [Computer] ON [Scan].[ComputerID] = [Computer].[ComputerID]\r\n" +
																			"WHERE [Computer].[{1}] = '{2}'", tableName, filterColumn_Name, filterColumn_Value);
					break;
				case "Indicator":
					commandText = string.Format("SELECT COUNT(1) FROM\r\n" +
						"[{0}] INNER JOIN\r\n" +
						"[Scan] ON [{0}].[ScanID] = [Scan].[ScanID]\r\n" +
						"INNER JOIN [Computer] ON [Scan].[ComputerID] = [Computer].[ComputerID]\r\n" +
						"WHERE [Computer].[{1}] = '{2}'", tableName, filterColumn_Name, filterColumn_Value);
					break;
				default:
					// With an empty filter column name the WHERE clause is left out, so the
					// whole table is counted.
					commandText = string.IsNullOrEmpty(filterColumn_Name)
						? string.Format("SELECT COUNT(1) FROM [{0}]", tableName)
						: string.Format("SELECT COUNT(1) FROM [{0}] WHERE [{1}]={2}", tableName, filterColumn_Name, filterColumn_Value);
					break;
			}
			// Returns only the first field of the first row, which is the single COUNT value.
			return sqlGateway.GetField<int>(commandText, string.Empty);
		}

		/// <summary>
		/// Returns to the value of the checksum for all the computers. The value is the row count of the table for each computer.
		/// In case of tables which don't have required columns (like Computer), join SQL JOIN should be implemented.  
		/// </summary>
		/// <example>
		///	<code>
		///		DataChecksum dataChecksum = new DataChecksum(new SqlGateway(databaseAddress, databaseUsername, databasePassword));
		///	  Dictionary[long,int] computerWithTableChecksums = dataChecksum.GetTableChecksumForComputers("Indicator", "ComputerID", "(1,2,3)"); // Get checksums of all Indicators for the provided computers
		/// </code>
		/// </example>
		/// <param name="tableName">The SQL table checksum content is calculated for.</param>
		/// <param name="filterColumn_Name">Name of the column which if is used to filter table values. Depending on the need the table (tableName) maybe joined with other tables (Scan, Computer, etc.)</param>
		/// <param name="filterColumn_Values">Values of the filterColumn_Name column should be filtered by.</param>
		public Dictionary<long, int> GetTableChecksumForComputers(string tableName, string filterColumn_Name, string filterColumn_Values)
		{
			Dictionary<long, int> checksumList = new Dictionary<long, int>();
			string commandText;

			// The same table rules as GetTableChecksum, but grouped by the filter column so that
			// one query returns a count per computer.
			switch (tableName)
			{
				case "Scan":
					commandText = string.Format("SELECT COUNT(1) AS Checksumn, [Computer].[{1}] FROM\r\n" +
																			"[{0}] INNER JOIN [Computer] ON [Scan].[ComputerID] = [Computer].[ComputerID]\r\n" +
																			"WHERE [Computer].[{1}] IN {2}\r\n" +
																			"GROUP BY [Computer].[{1}]", tableName, filterColumn_Name, filterColumn_Values);
					break;
				case "Indicator":
					commandText = string.Format(
						"SELECT COUNT(1) AS Checksumn, [Computer].[{1}] FROM\r\n" +
						"[{0}] INNER JOIN\r\n" +
						"[Scan] ON [{0}].[ScanID] = [Scan].[ScanID]\r\n" +
						"INNER JOIN [Computer] ON [Scan].[ComputerID] = [Computer].[ComputerID]\r\n" +
						"WHERE [Computer].[{1}] IN {2}\r\n" +
						"GROUP BY [Computer].[{1}]",
						tableName, filterColumn_Name, filterColumn_Values);
					break;
				default:
					// filterColumn_Values is inserted as raw text after IN, so the caller must
					// pass a parenthesised list such as "(1,2,3)".
					commandText = string.Format("SELECT COUNT(1) AS Checksumn, [{0}].[{1}] FROM [{0}] WHERE [{1}] IN {2}\r\n" +
						"GROUP BY [{0}].[{1}]", tableName, filterColumn_Name, filterColumn_Values);
					break;
			}

			DataSet sqlResults = sqlGateway.GetDataSet(commandText);
			if (sqlResults != null && sqlResults.Tables.Count > 0)
			{
				foreach (DataRow row in sqlResults.Tables[0].Rows)
				{
					// This cast works only when the column comes back as a 64-bit integer; any
					// other type throws here.
					long? computerId = (long?)row[filterColumn_Name];
					if (computerId != null)
					{
						// Add throws on a duplicate key, but GROUP BY yields each filter value at
						// most once.
						checksumList.Add(computerId.Value, (int)row["Checksumn"]);
					}
				}
			}
			return checksumList;
		}
	}
}

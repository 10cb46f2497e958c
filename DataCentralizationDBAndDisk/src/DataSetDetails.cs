/*
 * Pairs a deserialized data table with the dataset type it was stored under.
 */
using System.Data;

namespace DataCentralizationDBAndDisk
{
	class DataSetDetails
	{
		public DataSetType DatasetType;
		public DataTable DataTable;
	}
}

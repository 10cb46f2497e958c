/*
 * Converts DataTable objects to and from XML text with XmlSerializer. Serialize drops everything
 * before the first <DataTable> element, such as the XML declaration, and replaces escaped
 * control-character references with the placeholder "." It logs an error when any were replaced.
 * Deserialize reads that same fragment back into a DataTable.
 * ReplaceNonPrintableAsciiXmlEscapedCharacters is public and works on any XML string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Linq;
using NString;

namespace DataCentralizationDBAndDisk
{
	public class DataTableSerializer
	{
		private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public string Serialize(DataTable toSerialize)
		{
			XmlSerializer Serializer = new XmlSerializer(toSerialize.GetType());
			StringWriter Writer = new StringWriter();
			Serializer.Serialize(Writer, toSerialize);
			string serializedContent = Writer.ToString();
			int firstOccurance = serializedContent.IndexOf(@"<DataTable>");
			serializedContent = serializedContent.Substring(firstOccurance);

			string changedContent = ReplaceNonPrintableAsciiXmlEscapedCharacters(serializedContent, ".");

			// A replacement is detected by comparing the text before and after; the replaced
			// version is returned either way.
			if(!changedContent.Equals(serializedContent))
			{
				Log.ErrorFormat("Found non printable ASCI control character in table {0} in cell {1}.", toSerialize.TableName, Regex.Match(serializedContent, "&#x").Value);
			}

			return changedContent;
		}

		public DataTable Deserialize(string data)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(DataTable));
			StringReader stringReader = new StringReader(data);
			return (serializer.Deserialize(stringReader)) as DataTable;
		}

		/// <summary>
		/// The first pattern matches the single-digit references &amp;#x0; to &amp;#x8;, &amp;#xB;,
		/// &amp;#xC;, &amp;#xE; and &amp;#xF;, and the second matches &amp;#x10; to &amp;#x1F;, so
		/// the escaped tab, line feed and carriage return (&amp;#x9;, &amp;#xA;, &amp;#xD;) are
		/// kept. For example "a&amp;#x1;b" with placeholder "." becomes "a.b". Text without
		/// "&amp;#x" is returned unchanged and no regex runs.
		/// </summary>
		public string ReplaceNonPrintableAsciiXmlEscapedCharacters(string xmlContent, string placeholder)
		{
			if (!xmlContent.Contains("&#x"))
			{
				return xmlContent;
			}

			// Characters to filter out by filtering happening in XML converter.
			return Regex.Replace(
				Regex.Replace(xmlContent, "&#x[0-8BCEF];", placeholder),
				"&#x1[0-F];", 
				placeholder
			);
		}

	}
}

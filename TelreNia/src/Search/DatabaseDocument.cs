/*
 * Turns one database record's details into a Lucene document, and a matched document back into an
 * XML result fragment. MakeDocument stores each value as its own field. It adds a Uri key built by
 * MakeContentOfFieldUri and a combined Properties text built by MakeContentOfFieldProperties.
 * MakeResultXml reads the stored fields back out. The FieldName properties supply the field names
 * on both sides, so renaming one changes what is written to the index and what is read back, and
 * documents indexed under the old name no longer yield that value.
 */
using System;
using System.Linq;
using System.Text;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using NorveRio;

namespace Search {
	/// <summary>
	/// Plain carrier for the computer columns copied into each document; a field the caller never
	/// sets is indexed as an empty string, or as 0 for the ID.
	/// </summary>
	class ComputerDetails {
		public int ComputerID = 0;
		public string Name = "";
		public string IPAddress = "";
		public string OS = "";
	}
	class DatabaseDocument {
		/// <summary>
		/// Used for both the Timestamp field and the Properties text. The fixed-width,
		/// largest-unit-first layout means comparing two formatted values as strings orders them by
		/// time.
		/// </summary>
		public const string DatetimeFormat = "yyyy/MM/dd HH:mm:ss";

		/// <summary>
		/// Private, so the class is only used through its static members.
		/// </summary>
		private DatabaseDocument() {
		}

		/// <summary>
		/// Adds fourteen stored fields. NOT_ANALYZED fields are each indexed as one exact term, so
		/// Uri, the three computer texts, the table identifiers and Title only match whole. The six
		/// ANALYZED fields (Properties, ComputerID, Category, IsHistory, Timestamp and Text) are
		/// split into terms by the writer's analyzer. isHistory goes through bool.ToString, giving
		/// True or False to match IsHistoryValues.
		/// </summary>
		public static Document MakeDocument( ComputerDetails computerDetails , string category , string tableName , string tableFieldName , int tableFieldValue , bool isHistory , DateTime timestamp , string title , string text ) {
			Document doc = new Document();
			// Indexed unanalyzed, so a query term equal to the full key finds the record's
			// document.
			doc.Add( new Field( DatabaseDocument.FieldName.Uri , MakeContentOfFieldUri( tableName , tableFieldName , tableFieldValue ) , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.Properties , MakeContentOfFieldProperties( computerDetails , category , tableName , tableFieldName , tableFieldValue , isHistory , timestamp ) , Field.Store.YES , Field.Index.ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.ComputerID , computerDetails.ComputerID.ToString() , Field.Store.YES , Field.Index.ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.ComputerName , computerDetails.Name , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.ComputerIP , computerDetails.IPAddress , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.ComputerOS , computerDetails.OS , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.Category , category , Field.Store.YES , Field.Index.ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.TableName , tableName , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.TableFieldName , tableFieldName , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.TableFieldValue , tableFieldValue.ToString() , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.IsHistory , isHistory.ToString() , Field.Store.YES , Field.Index.ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.Timestamp , timestamp.ToString( DatabaseDocument.DatetimeFormat ) , Field.Store.YES , Field.Index.ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.Title , title , Field.Store.YES , Field.Index.NOT_ANALYZED ) );
			doc.Add( new Field( DatabaseDocument.FieldName.Text , text , Field.Store.YES , Field.Index.ANALYZED ) );
			return doc;
		}

		/// <summary>
		/// Packs the record's metadata into one space-separated text, with each value wrapped
		/// between two copies of its name. ComputerID 5, category Audit and isHistory true give
		/// "ComputerID5ComputerID ... CategoryAuditCategory ... IsHistoryTrueIsHistory ...". The
		/// timestamp uses DatetimeFormat, so it reads the same as the Timestamp field.
		/// </summary>
		private static string MakeContentOfFieldProperties( ComputerDetails computerDetails , string category , string tableName , string tableFieldName , int tableFieldValue , bool isHistory , DateTime timestamp ) {
			return string.Format( "ComputerID{0}ComputerID ComputerName{1}ComputerName ComputerIP{2}ComputerIP ComputerOS{3}ComputerOS Category{4}Category TableName{5}TableName TableFieldName{6}TableFieldName TableFieldValue{7}TableFieldValue IsHistory{8}IsHistory Timestamp{9}Timestamp" ,
				computerDetails.ComputerID , computerDetails.Name , computerDetails.IPAddress , computerDetails.OS , category , tableName , tableFieldName , tableFieldValue , isHistory , timestamp.ToString( DatabaseDocument.DatetimeFormat ) );
		}

		/// <summary>
		/// Builds one Result element from the stored fields, each value inside a CDATA section so
		/// markup characters in it are not parsed. The table values nest as Table/Name and
		/// Table/Field/Name and Value. Properties is not written out. Line breaks appear only after
		/// the opening Result tag, after the Text element and after the closing Result tag.
		/// </summary>
		public static string MakeResultXml( Document doc ) {
			StringBuilder stringBuilder = new StringBuilder( "" );
			stringBuilder.Append( "<Result>\n" );

			string content = doc.Get( DatabaseDocument.FieldName.Uri );
			// Document.Get gives null for a field the document lacks; turning it into an empty
			// string means every element is still written, as an empty CDATA.
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Uri><![CDATA[{0}]]></Uri>" , content );

			content = doc.Get( DatabaseDocument.FieldName.ComputerID );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<ComputerID><![CDATA[{0}]]></ComputerID>" , content );
			content = doc.Get( DatabaseDocument.FieldName.ComputerName );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<ComputerName><![CDATA[{0}]]></ComputerName>" , content );
			content = doc.Get( DatabaseDocument.FieldName.ComputerIP );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<ComputerIP><![CDATA[{0}]]></ComputerIP>" , content );
			content = doc.Get( DatabaseDocument.FieldName.ComputerOS );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<ComputerOS><![CDATA[{0}]]></ComputerOS>" , content );

			content = doc.Get( DatabaseDocument.FieldName.Category );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Category><![CDATA[{0}]]></Category>" , content );
			// AppendFormat with no arguments just appends the literal tag.
			stringBuilder.AppendFormat( "<Table>" );
			content = doc.Get( DatabaseDocument.FieldName.TableName );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Name><![CDATA[{0}]]></Name>" , content );
			stringBuilder.AppendFormat( "<Field>" );
			content = doc.Get( DatabaseDocument.FieldName.TableFieldName );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Name><![CDATA[{0}]]></Name>" , content );
			content = doc.Get( DatabaseDocument.FieldName.TableFieldValue );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Value><![CDATA[{0}]]></Value>" , content );
			stringBuilder.AppendFormat( "</Field>" );
			stringBuilder.AppendFormat( "</Table>" );

			content = doc.Get( DatabaseDocument.FieldName.IsHistory );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<IsHistory><![CDATA[{0}]]></IsHistory>" , content );
			content = doc.Get( DatabaseDocument.FieldName.Timestamp );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Timestamp><![CDATA[{0}]]></Timestamp>" , content );
			content = doc.Get( DatabaseDocument.FieldName.Title );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Title><![CDATA[{0}]]></Title>" , content );
			content = doc.Get( DatabaseDocument.FieldName.Text );
			if ( string.IsNullOrEmpty( content ) ) { content = ""; }
			stringBuilder.AppendFormat( "<Text><![CDATA[{0}]]></Text>\n" , content );

			stringBuilder.Append( "</Result>\n" );
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Each property returns its own name as text, and the same words serve as the markers
		/// inside the Properties text.
		/// </summary>
		public static class FieldName {
			public static string Uri {
				get { return "Uri"; }
			}
			public static string Properties {
				get { return "Properties"; }
			}
			public static string ComputerID {
				get { return "ComputerID"; }
			}
			public static string ComputerName {
				get { return "ComputerName"; }
			}
			public static string ComputerIP {
				get { return "ComputerIP"; }
			}
			public static string ComputerOS {
				get { return "ComputerOS"; }
			}
			public static string Category {
				get { return "Category"; }
			}
			public static string TableName {
				get { return "TableName"; }
			}
			public static string TableFieldName {
				get { return "TableFieldName"; }
			}
			public static string TableFieldValue {
				get { return "TableFieldValue"; }
			}
			public static string IsHistory {
				get { return "IsHistory"; }
			}
			public static string Timestamp {
				get { return "Timestamp"; }
			}
			public static string Title {
				get { return "Title"; }
			}
			public static string Text {
				get { return "Text"; }
			}
		}

		/// <summary>
		/// The two texts bool.ToString produces for the IsHistory field, for comparing or querying
		/// against it.
		/// </summary>
		public static class IsHistoryValues {
			public static string True {
				get { return "True"; }
			}
			public static string False {
				get { return "False"; }
			}
		}

		/// <summary>
		/// Joins the three parts of the Uri key.
		/// </summary>
		public const string IDS_DocumentUriSeparator = "#$$#";
		/// <summary>
		/// Format slot 0 is the separator and slots 1 to 3 are the parts, so table Scans, key
		/// ScanID and value 7 give "Scans#$$#ScanID#$$#7".
		/// </summary>
		private static string MakeContentOfFieldUri( string tableName , string primaryKeyName , int primaryKeyValue ) {
			return string.Format( "{1}{0}{2}{0}{3}" , IDS_DocumentUriSeparator , tableName , primaryKeyName , primaryKeyValue );
		}
	}
}

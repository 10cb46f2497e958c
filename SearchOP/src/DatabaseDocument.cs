namespace SearchOP
{
    using System;
    using System.Reflection;
    using System.Text;

    using global::Logging;

    using Lucene.Net.Documents;

    internal class DatabaseDocument
    {
        public const string DatetimeFormat = "yyyy/MM/dd HH:mm:ss";
        public const string IDS_DocumentUriSeparator = "#$$#";

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static string WorkaroundForNegativeValues_Serialize(long possiblyNegativeValue)
        {
            if (possiblyNegativeValue < 0)
            {
                return "minus" + Math.Abs(possiblyNegativeValue);
            }

            return possiblyNegativeValue.ToString();
        }

        public static long WorkaroundForNegativeValues_Deserialize(string serializedValue)
        {
            long deserializedValue = 0;
            if (serializedValue.StartsWith("minus"))
            {
                long.TryParse(serializedValue.Replace("minus", string.Empty), out deserializedValue);
                return -deserializedValue;
            }

            long.TryParse(serializedValue, out deserializedValue);
            return deserializedValue;
        }

        public static class IsHistoryValues
        {
            public static string True { get { return "True"; } }
            public static string False { get { return "False"; } }
        }

        public static class FieldName
        {
            public static string Uri { get { return "Uri"; } }
            public static string Properties { get { return "Properties"; } }

            public static string ComputerID { get { return "ComputerID"; } }
            public static string ComputerName { get { return "ComputerName"; } }
            public static string ComputerIP { get { return "ComputerIP"; } }
            public static string ComputerOS { get { return "ComputerOS"; } }

            public static string Category { get { return "Category"; } }

            public static string TableName { get { return "TableName"; } }
            public static string TableFieldName { get { return "TableFieldName"; } }
            public static string TableFieldValue { get { return "TableFieldValue"; } }

            public static string IsHistory { get { return "IsHistory"; } }
            public static string Timestamp { get { return "Timestamp"; } }
            public static string Title { get { return "Title"; } }
            public static string Text { get { return "Text"; } }
        }

        public static Document MakeDocument(
            ComputerDetails computerDetails, 
            string category, 
            string tableName, 
            string tableFieldName, 
            long tableFieldValue, 
            bool isHistory,
            DateTime timestamp, 
            string title, 
            string text)
        {
            Document result = new Document();

            AddDocumentField(
                result,
                FieldName.Uri,
                MakeContentOfFieldUri(tableName, tableFieldName, tableFieldValue),
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.Properties,
                MakeContentOfFieldProperties(computerDetails, category, tableName, tableFieldName, tableFieldValue, isHistory, timestamp),
                Field.Store.YES,
                Field.Index.ANALYZED);

            AddDocumentField(
                result,
                FieldName.ComputerID,
                WorkaroundForNegativeValues_Serialize(computerDetails.ComputerID),
                Field.Store.YES,
                Field.Index.ANALYZED);

            AddDocumentField(
                result,
                FieldName.ComputerName,
                computerDetails.Name,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.ComputerIP,
                computerDetails.IPAddress,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.ComputerOS,
                computerDetails.OS,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.Category,
                category,
                Field.Store.YES,
                Field.Index.ANALYZED);

            AddDocumentField(
                result,
                FieldName.TableName,
                tableName,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.TableFieldName,
                tableFieldName,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.TableFieldValue,
                tableFieldValue.ToString(),
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.IsHistory,
                isHistory.ToString(),
                Field.Store.YES,
                Field.Index.ANALYZED);

            AddDocumentField(
                result,
                FieldName.Timestamp,
                timestamp.ToString(DatetimeFormat),
                Field.Store.YES,
                Field.Index.ANALYZED);

            AddDocumentField(
                result,
                FieldName.Title,
                title,
                Field.Store.YES,
                Field.Index.NOT_ANALYZED);

            AddDocumentField(
                result,
                FieldName.Text,
                text,
                Field.Store.YES,
                Field.Index.ANALYZED);

            return result;
        }

        private static void AddDocumentField(Document doc, string name, string value, Field.Store store, Field.Index index)
        {
            try
            {
                doc.Add(new Field(name, value, store, index));
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("name:'{0}' value:'{1}' store:'{2}' index:'{3}'", name, value, store, index), ex);
            }
        }

        private static string MakeContentOfFieldProperties(
            ComputerDetails computerDetails,
            string category,
            string tableName,
            string tableFieldName,
            long tableFieldValue,
            bool isHistory,
            DateTime timestamp)
        {
            return string.Format(
                "ComputerID{0}ComputerID ComputerName{1}ComputerName ComputerIP{2}ComputerIP ComputerOS{3}ComputerOS Category{4}Category TableName{5}TableName TableFieldName{6}TableFieldName TableFieldValue{7}TableFieldValue IsHistory{8}IsHistory Timestamp{9}Timestamp",
                WorkaroundForNegativeValues_Serialize(computerDetails.ComputerID),
                computerDetails.Name,
                computerDetails.IPAddress,
                computerDetails.OS,
                category,
                tableName,
                tableFieldName,
                tableFieldValue,
                isHistory,
                timestamp.ToString(DatetimeFormat));
        }

        public static string MakeResultXml(Document doc)
        {
            StringBuilder result = new StringBuilder(string.Empty);
            result.Append(@"<Result>" + "\n");

            string fragment = doc.Get(FieldName.Uri);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Uri><![CDATA[{0}]]></Uri>", fragment);

            fragment = doc.Get(FieldName.ComputerID);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            long computerID = WorkaroundForNegativeValues_Deserialize(fragment);
            result.AppendFormat("<ComputerID><![CDATA[{0}]]></ComputerID>", computerID);

            fragment = doc.Get(FieldName.ComputerName);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<ComputerName><![CDATA[{0}]]></ComputerName>", fragment);

            fragment = doc.Get(FieldName.ComputerIP);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<ComputerIP><![CDATA[{0}]]></ComputerIP>", fragment);

            fragment = doc.Get(FieldName.ComputerOS);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<ComputerOS><![CDATA[{0}]]></ComputerOS>", fragment);

            fragment = doc.Get(FieldName.Category);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Category><![CDATA[{0}]]></Category>", fragment);

            result.AppendFormat(@"<Table>");

            fragment = doc.Get(FieldName.TableName);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Name><![CDATA[{0}]]></Name>", fragment);

            result.AppendFormat(@"<Field>");

            fragment = doc.Get(FieldName.TableFieldName);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Name><![CDATA[{0}]]></Name>", fragment);

            fragment = doc.Get(FieldName.TableFieldValue);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Value><![CDATA[{0}]]></Value>", fragment);

            result.AppendFormat(@"</Field>");

            result.AppendFormat(@"</Table>");

            fragment = doc.Get(FieldName.IsHistory);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<IsHistory><![CDATA[{0}]]></IsHistory>", fragment);

            fragment = doc.Get(FieldName.Timestamp);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Timestamp><![CDATA[{0}]]></Timestamp>", fragment);

            fragment = doc.Get(FieldName.Title);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Title><![CDATA[{0}]]></Title>", fragment);

            fragment = doc.Get(FieldName.Text);
            if (string.IsNullOrEmpty(fragment))
            {
                fragment = string.Empty;
            }

            result.AppendFormat("<Text><![CDATA[{0}]]></Text>\n", fragment);

            result.Append(@"</Result>" + "\n");

            return result.ToString();
        }

        private static string MakeContentOfFieldUri(string tableName, string primaryKeyName, long primaryKeyValue)
        {
            string result = string.Empty;

            result = string.Format("{1}{0}{2}{0}{3}", IDS_DocumentUriSeparator, tableName, primaryKeyName, primaryKeyValue);

            return result;
        }

        private DatabaseDocument()
        {
        }
    }
}

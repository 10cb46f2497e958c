/*
 * Turns one database field value into index text, a category and a title by walking an XSLT-like
 * XML description of that field. GetDataToIndexForOneFieldValue reads the category, title and
 * pieceIndex parts of the field node itself. It then hands the node to EvaluateElement, which
 * recurses through field, call-template, if and choose elements and joins what they produce. Text
 * comes from GetTranslationForString, formatted with the field value as {0}, and numbers are
 * rendered by GetValueFromConvertMethod. Each method catches and logs its own exceptions, so a
 * failure loses part of the output instead of reaching the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using LsapiDotnet;
using Utils;
using NorveRio;

namespace TelreNia
{
    /// <summary>
    /// Control what data to take from the database and how to display it.
    /// </summary>
    internal class TransformationFile
    {
        /// <summary>
        /// Outputs go back through ref parameters and keep the caller's values when the field node
        /// has no children or a part is missing. The category is first replaced by the plain
        /// category text and then extended by the choose text, so both can contribute. For example,
        /// category text Port {0} with field value 80 gives Port 80 before any choose text is
        /// added.
        /// </summary>
        public void GetDataToIndexForOneFieldValue(string tableName, string fieldName, string fieldValue, bool firstAppearanceOfPrimaryKeyValue, XmlNode fieldNode, ref string pieceOfText, ref int pieceIndex, ref string category, ref string title)
        {
            try
            {
                if (null != fieldNode.ChildNodes && fieldNode.ChildNodes.Count > 0)
                {
                    XmlNode node = fieldNode.SelectSingleNode("category/call-template[@name='gettext']/with-param[@name='s']");
                    if (null != node)
                    {
                        string translation = GetTranslationForString(node.InnerText, true);
                        // The translation is used as a composite format string; unmatched braces
                        // throw, and the catch below ends the method, leaving title, pieceOfText
                        // and pieceIndex as the caller passed them.
                        category = String.Format(translation, fieldValue);
                    }
                    node = fieldNode.SelectSingleNode("category/choose");
                    if (null != node)
                    {
                        // Here the when test must equal the quoted field value with case kept,
                        // unlike the choose handling in EvaluateElement, which lowercases both
                        // sides. With no match, the otherwise branch is used.
                        node = fieldNode.SelectSingleNode(String.Format("category/choose/when[@test={0}]/call-template[@name='gettext']/with-param[@name='s']", SearchOP.XpathUtils.EncaseStringInQuotes(fieldValue)));
                        if (null != node)
                        {
                            string translation = GetTranslationForString(node.InnerText, true);
                            category += String.Format(translation, fieldValue);
                        }
                        else
                        {
                            node = fieldNode.SelectSingleNode("category/choose/otherwise/call-template[@name='gettext']/with-param[@name='s']");
                            if (null != node)
                            {
                                string translation = GetTranslationForString(node.InnerText, true);
                                category += String.Format(translation, fieldValue);
                            }
                        }
                    }

                    node = fieldNode.SelectSingleNode("title/call-template[@name='gettext']/with-param[@name='s']");
                    if (null != node)
                    {
                        string translation = GetTranslationForString(node.InnerText, true);
                        title = String.Format(translation, fieldValue);
                    }

                    // The piece of text is built from the whole field node, but EvaluateElement
                    // descends only into call-template, if and choose children, so the category
                    // and title elements read above do not appear in it.
                    pieceOfText = GetPieceOfTextForOneFieldValue(fieldValue, fieldNode);

                    node = fieldNode.SelectSingleNode("@pieceIndex");
                    if (null != node)
                    {
                        // A pieceIndex attribute that is not an integer becomes int.MaxValue; with
                        // no attribute, the caller's value is kept.
                        if (!int.TryParse(node.InnerText, out pieceIndex))
                        {
                            pieceIndex = int.MaxValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("GetDataToIndexForOneFieldValue_FromConfigurationFile Error {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Translates through a new LoadStringsLsapi on every call. The module is
        /// searchtransformation.xml for strings from the transformation file, and
        /// TelreNia for the unit strings in GetValueFromConvertMethod.
        /// </summary>
        private string GetTranslationForString(string text, bool useModuleOfXmlConfigurationFile)
        {
            // Starting from the input means that null, empty text, a failed lookup and an
            // exception all give back the text unchanged.
            string result = text;
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    LoadStringsLsapi loadStrings = new LoadStringsLsapi();
                    if (useModuleOfXmlConfigurationFile)
                    {
                        loadStrings.Initialize("searchtransformation.xml");
                    }
                    else
                    {
                        loadStrings.Initialize("TelreNia");
                    }

                    // The key is trimmed. An empty lookup result gives back the source text.
                    result = loadStrings.LoadStringFromLSAPI(text.Trim());
                    if (string.IsNullOrEmpty(result))
                    {
                        LANDETROLog.LogWarning("Could not get translation for string {0}.", text);
                        result = text;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("GetTranslationForString Error {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Recursively renders one element for a field value: field always descends, call-template
        /// emits text, if descends only when its test passes, and choose descends into the matching
        /// when or else into otherwise. Other element names produce nothing. The result is assigned
        /// only after all children are done, so an exception here gives an empty string for this
        /// element. A child's failure is caught in the child's own call and drops only that child's
        /// part.
        /// </summary>
        private string EvaluateElement(string fieldValue, XmlNode currentNode)
        {
            string result = "";
            try
            {
                if (null != currentNode)
                {
                    StringBuilder output = new StringBuilder("");
                    bool proceedWithChildNodes = false;
                    if ("field" == currentNode.Name)
                    {
                        proceedWithChildNodes = true;
                    }
                    else if ("call-template" == currentNode.Name)
                    {
                        XmlNode node = currentNode.SelectSingleNode("@name");
                        if (null != node)
                        {
                            // gettext output is the translated parameter formatted with the field
                            // value; a format error empties this whole element's output.
                            if ("gettext" == node.Value)
                            {
                                XmlNode subNode = currentNode.SelectSingleNode("with-param[@name='s']");
                                if (null != subNode)
                                {
                                    string translation = GetTranslationForString(subNode.InnerText, true);
                                    output.Append(String.Format(translation, fieldValue));
                                }
                            }
                            else if (0 == node.Value.IndexOf("Convert"))
                            {
                                // Any template name starting with Convert is passed on, and names
                                // GetValueFromConvertMethod does not know give an empty string.
                                string convertMethodName = node.Value;
                                output.Append(GetValueFromConvertMethod(convertMethodName, fieldValue));
                            }
                        }
                    }
                    else if ("if" == currentNode.Name)
                    {
                        XmlNode node = currentNode.SelectSingleNode("@test");
                        if (null != node)
                        {
                            // Only a test that begins with contains(' is handled here. A test with
                            // contains( elsewhere falls through to the >= check and then to the
                            // add-all branch.
                            int indexOfContains = node.Value.IndexOf("contains('");
                            if (0 == indexOfContains)
                            {
                                int indexOfEndQuotes = node.Value.IndexOf("')", indexOfContains + 1);
                                if (indexOfEndQuotes > 0)
                                {
                                    // For example, the test contains('SP') has its closing quote
                                    // at 12, so the substring starts at 10 with length 2 and is
                                    // SP; the children are then used only when the field value
                                    // includes SP.
                                    string valueForContains = node.Value.Substring(indexOfContains + "contains('".Length, indexOfEndQuotes - (indexOfContains + "contains('".Length));
                                    if (-1 != fieldValue.IndexOf(valueForContains))
                                    {
                                        proceedWithChildNodes = true;
                                    }
                                }
                            }
                            else
                            {
                                int indexOfGreaterThan = node.Value.IndexOf(">=");
                                if (0 == indexOfGreaterThan)
                                {
                                    // For example, the test >=5 with field value 7 passes and
                                    // value 3 fails. A test or field value that is not an integer,
                                    // such as 7.5, also fails, so no children are used.
                                    string valueForNumberComparist = node.Value.Substring(indexOfGreaterThan + ">=".Length);
                                    if (!string.IsNullOrEmpty(valueForNumberComparist))
                                    {
                                        int value1 = 0;
                                        if (int.TryParse(valueForNumberComparist, out value1))
                                        {
                                            int value2 = 0;
                                            if (int.TryParse(fieldValue, out value2))
                                            {
                                                if (value2 >= value1)
                                                {
                                                    proceedWithChildNodes = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else // just add all
                                {
                                    // Any other test, including one with >= not at its start, lets
                                    // all children through without a check.
                                    proceedWithChildNodes = true;
                                }
                            }
                        }
                    }
                    else if ("choose" == currentNode.Name) // adding just what the choice is (for <Case>)
                    {
                        // The when test and the quoted field value are both lowercased, the test
                        // only for the letters A to Z, and SelectSingleNode takes the first when
                        // that matches in document order. Switching currentNode to the chosen
                        // branch makes the child walk below read that branch's children.
                        XmlNode node = currentNode.SelectSingleNode(String.Format("when[translate(@test, 'ABCDEFGHIJKLMNOPQRSTUVWXYZ', 'abcdefghijklmnopqrstuvwxyz')={0}]", SearchOP.XpathUtils.EncaseStringInQuotes(fieldValue).ToLower()));
                        if (null != node)
                        {
                            currentNode = node;
                            proceedWithChildNodes = true;
                        }
                        else
                        {
                            node = currentNode.SelectSingleNode("otherwise");
                            if (null != node)
                            {
                                currentNode = node;
                                proceedWithChildNodes = true;
                            }
                        }
                    }

                    if (proceedWithChildNodes)
                    {
                        // The union returns nodes in document order and only direct children of
                        // these three kinds, so text nodes, nested field elements and other
                        // elements are skipped. The children's outputs are joined with no
                        // separator.
                        XmlNodeList subNodes = currentNode.SelectNodes("./call-template | ./if | ./choose");
                        foreach (XmlNode subNode in subNodes)
                        {
                            output.Append(EvaluateElement(fieldValue, subNode));
                        }
                    }

                    result = output.ToString();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("EvaluateElement Error {0}.", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Iterate through the field's nodes and concatenate the contents for this field, for this value.
        /// </summary>
        /// <param name="fieldValue">Value from database for this field name.</param>
        /// <param name="fieldNode">Node which we need to evaluate.</param>
        /// <returns>String to put in index.</returns>
        private string GetPieceOfTextForOneFieldValue(string fieldValue, XmlNode fieldNode)
        {
            string result = "";
            try
            {
                result = EvaluateElement(fieldValue, fieldNode);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("GetPieceOfTextForOneFieldValue Error {0}.", ex.Message);
            }

            return result;
        }

        private string GetValueFromConvertMethod(string convertMethodName, string fieldValue)
        {
            string result = "";
            try
            {
                // A value that isn't a non-negative integer, such as -5, 1.5 or empty text, leaves
                // value at 0, so the output is rendered for zero, as in 0 B or 0 minutes.
                ulong value = 0;
                ulong.TryParse(fieldValue, out value);
                if (convertMethodName == "ConvertBytesToHumanReadableFormat")
                {
                    // Integer division drops the remainder: 1610612736 bytes gives 1 GB and 1536
                    // bytes gives 1 KB.
                    if (value >= 1073741824) // 1024*1024*1024
                    {
                        result = String.Format(GetTranslationForString("{0} GB", false), value / 1073741824);
                    }
                    else if (value >= 1048576) // 1024*1024
                    {
                        result = String.Format(GetTranslationForString("{0} MB", false), value / 1048576);
                    }
                    else if (value >= 1024)
                    {
                        result = String.Format(GetTranslationForString("{0} KB", false), value / 1024);
                    }
                    else
                    {
                        result = String.Format(GetTranslationForString("{0} B", false), value);
                    }
                }
                else if (convertMethodName == "ConvertMegaBytesToHumanReadableFormat")
                {
                    // 2048 MB gives 2 GB and 1500 MB gives 1 GB; anything below 1024 stays in MB.
                    if (value >= 1024)
                    {
                        result = String.Format(GetTranslationForString("{0} GB", false), value / 1024);
                    }
                    else
                    {
                        result = String.Format(GetTranslationForString("{0} MB", false), value);
                    }
                }
                else if (convertMethodName == "ConvertMinutesToHumanReadableFormat")
                {
                    // For example, 1500 minutes leaves 0 minutes, and the 25 hours left split into
                    // 1 hour and 1 day. The text is built right to left as 1 days 1 hours 0
                    // minutes, with the trailing space in the hours and days keys separating the
                    // parts.
                    ulong minutes = value % 60;
                    result = String.Format(GetTranslationForString("{0} minutes", false), minutes);

                    value = value/60;
                    // Hours and days are prefixed only when the higher quotient is non-zero, so 45
                    // minutes gives just 45 minutes, while 60 gives 1 hours 0 minutes.
                    if (0 != value)
                    {
                        ulong hours = value % 24;
                        result = String.Format(GetTranslationForString("{0} hours ", false), hours) + result;
                        value = value / 24;
                        if (0 != value)
                        {
                            ulong days = value;
                            result = String.Format(GetTranslationForString("{0} days ", false), days) + result;
                        }
                    }
                }
                else if (convertMethodName == "ConvertSecondsToDays")
                {
                    // Truncates to whole days: 172800 seconds gives 2 days and 86399 gives 0 days.
                    ulong days = value / 86400;
                    result = String.Format(GetTranslationForString("{0} days", false), days);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("GetValueFromConvertMethod Error {0}.", ex.Message);
            }
            return result;
        }
    }
}

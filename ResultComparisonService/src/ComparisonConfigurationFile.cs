/*
 * Loads an XML template that describes, for each comparison table, its fields, a title and rules
 * for the text of each change type, and turns joined record values into localized, human-readable
 * comparison lines. GetComparisonLineTexts picks the ChangeType node and takes its text directly,
 * or through ExpandChooseForText, or through EvaluateIfForText. The tests in those rules are
 * parsed by EvaluateBooleanCondition and its Process helpers. GetFormattedText then splits values
 * on "$##$", blanks and converts them, and fills %n or %...FieldIndexN% placeholders. Errors are
 * logged and come back as empty strings or lists instead of being thrown, and a template that
 * fails to load leaves every query empty.
 */
using HubBetweenProducts;
using Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace ResultComparisonService
{
    class ComparisonConfigurationFile
    {
        /// <summary>
        /// Used both as the name passed to internationalization and as the file name read from the
        /// Templates folder.
        /// </summary>
        public const string COMPARISON_TRANSFORMATION_XML_FILENAME = "comparisontransformation.xml";

        /// <summary>
        /// Stays empty if the constructor's Load fails. In that case every XPath lookup below finds
        /// nothing.
        /// </summary>
        XmlDocument xmlDocument = new XmlDocument();
        /// <summary>
        /// Translates text keys taken from the template and fills the format strings that contain
        /// %1, %2 or %3 placeholders.
        /// </summary>
        public Internationalization.IInternationalization internationalization = Internationalization.InternationalizationFactory.Make();

        /// <summary>
        /// The path is the branding registry value followed by \Templates\ and the file name. Any
        /// exception is only logged, so construction always succeeds, even with an unloaded
        /// document.
        /// </summary>
        public ComparisonConfigurationFile()
        {
            try
            {
                internationalization.Initialize(COMPARISON_TRANSFORMATION_XML_FILENAME);
                
                var branding = Branding.BrandingFactory.Make();
                var filePath = string.Format(@"{0}\Templates\{1}", branding.GetString(Branding.BrandingID.RegistryPointInheritedFromApi_AutoDiscover), COMPARISON_TRANSFORMATION_XML_FILENAME);

                xmlDocument.Load(filePath);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Looks up the table's title text, trying the when element that matches
        /// additionalXpathCondition first and falling back to the unconditional title when that
        /// gives nothing. The title is then wrapped in the change-type format from
        /// /tables/Data/TitleFormatString when one exists. The result is empty when no title is
        /// found.
        /// </summary>
        public string GetComparisonLineTitle(string tableName, ChangeType changeType, string additionalXpathCondition = "")
        {
            string result = string.Empty;

            try
            {
                string titleFormat = string.Empty;

                if (string.IsNullOrEmpty(additionalXpathCondition))
                {
                    titleFormat = XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument, string.Format(@"/tables/table[@name='{0}']/title/call-template[@name='gettext']/with-param", tableName));
                    titleFormat = internationalization.GetString(titleFormat);
                }
                else
                {
                    // The condition is matched against the when element's test attribute as an
                    // exact string, so it must be written the same way as in the template.
                    titleFormat = XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument, string.Format(@"/tables/table[@name='{0}']/title/choose/when[@test='{1}']/call-template[@name='gettext']/with-param", tableName, additionalXpathCondition));
                    titleFormat = internationalization.GetString(titleFormat);

                    if (string.IsNullOrEmpty(titleFormat))
                    {
                        titleFormat = XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument, string.Format(@"/tables/table[@name='{0}']/title/call-template[@name='gettext']/with-param", tableName));
                        titleFormat = internationalization.GetString(titleFormat);
                    }
                }

                if (string.IsNullOrEmpty(titleFormat))
                {
                    Log.ErrorFormat("Failed to get title from XML file for table '{0}' changeType '{1}' additionalXpathCondition '{2}'.", tableName, changeType.ToString(), additionalXpathCondition);
                }
                else
                {
                    // changeType is formatted by its enum name, so the test reads like
                    // ChangeType='Addition'.
                    string data = XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument,
                        string.Format(@"/tables/Data/TitleFormatString/choose/when[@test=""ChangeType='{0}'""]/call-template[@name='gettext']/with-param", changeType));

                    if (string.IsNullOrEmpty(data))
                    {
                        result = titleFormat;
                    }
                    else
                    {
                        // The title found above becomes the single argument of the change-type
                        // format.
                        result = internationalization.FormatString(data, titleFormat);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return result;
        }

        /// <summary>
        /// Can return no line, one line, or one line per true if-test. When
        /// additionalXpathCondition is given, only its matching when text is used, with no fallback
        /// to choose or if rules. Otherwise the order is: direct gettext text, then the choose
        /// block, then the if blocks. The changeFieldIndex picked by the choose block decides which
        /// changed field a Change line shows.
        /// </summary>
        public List<string> GetComparisonLineTexts(string tableName, ChangeType changeType, string identityFields, string old_ChangeFields, string new_ChangeFields, bool shouldPopulateTableOverviewComparison, string additionalXpathCondition = "")
        {
            List<string> data = new List<string>();
            int changeFieldIndex = 0;

            try
            {
                XmlNode nodeChangeType = xmlDocument.SelectSingleNode(string.Format(@"/tables/table[@name='{0}']/text/choose/when[@test=""ChangeType='{1}'""]", tableName, changeType));

                if (nodeChangeType != null)
                {
                    string text = string.Empty;

                    if (!string.IsNullOrEmpty(additionalXpathCondition))
                    {
                        text = XmlUtils.GetValueOfXmlElementAtXpathAsString(nodeChangeType, string.Format("choose/when[@test='{0}']/call-template[@name='gettext']/with-param", additionalXpathCondition));
                        // Quotes are stripped before lookup, so the translation key is the bare
                        // text.
                        text = internationalization.GetString(RemoveCommas(text));
                    }
                    else
                    {
                        text = XmlUtils.GetValueOfXmlElementAtXpathAsString(nodeChangeType, "call-template[@name='gettext']/with-param");
                        text = internationalization.GetString(RemoveCommas(text));

                        if (string.IsNullOrEmpty(text))
                        {
                            text = ExpandChooseForText(tableName, changeType, out changeFieldIndex, identityFields, old_ChangeFields, new_ChangeFields);
                        }

                        if (string.IsNullOrEmpty(text))
                        {
                            // EvaluateIfForText returns lines that are already formatted. Here
                            // text is still empty, so the block below adds nothing more.
                            data.AddRange(EvaluateIfForText(nodeChangeType, tableName, changeType, shouldPopulateTableOverviewComparison, identityFields, old_ChangeFields, new_ChangeFields));
                        }
                    }

                    if(!string.IsNullOrEmpty(text))
                    {
                        data.Add(GetFormattedText(tableName, changeType, text, identityFields,
                             old_ChangeFields, new_ChangeFields, changeFieldIndex, 
                             shouldPopulateTableOverviewComparison));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return data;
        }

        /// <summary>
        /// Works like an XSL choose: the first when whose test is true wins, and otherwise the
        /// otherwise text is used. The text is returned without translation or quote stripping.
        /// GetFormattedText strips the quotes later when it formats. If no test matches,
        /// changeFieldIndex keeps whatever the last evaluation wrote into it.
        /// </summary>
        public string ExpandChooseForText(string tableName, ChangeType changeType, 
            out int changeFieldIndex, string identityFields = "", string old_ChangeFields = "", 
            string new_ChangeFields = "")
        {
            string result = string.Empty;
            changeFieldIndex = 0;

            XmlNode choose = xmlDocument.SelectSingleNode(string.Format(@"/tables/table[@name='{0}']/text/choose/when[@test=""ChangeType='{1}'""]/choose", tableName, changeType));

            if (choose != null)
            {
                List<String> tests = XmlUtils.
                    GetValuesOfXmlElementsAtXpathAsString(choose, "when/@test");

                foreach (var test in tests)
                {
                    if (EvaluateBooleanCondition(tableName, test, identityFields, 
                        old_ChangeFields, new_ChangeFields, out changeFieldIndex))
                    {
                        result = XmlUtils.GetValueOfXmlElementAtXpathAsString(choose,
                            string.Format(@"when[@test='{0}']/call-template[@name='gettext']/with-param", test));
                        break;
                    }
                }

                if (string.IsNullOrEmpty(result))
                {
                    XmlNode otherwise = choose.SelectSingleNode(@"otherwise");

                    if (otherwise != null)
                    {
                        result = XmlUtils.GetValueOfXmlElementAtXpathAsString(otherwise, "call-template[@name='gettext']/with-param");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike a choose block, every if element whose test is true adds its own formatted line,
        /// in document order. Each line uses the changeFieldIndex from its own test.
        /// </summary>
        public List<string> EvaluateIfForText(XmlNode changeTypeNode, string tableName, ChangeType changeType, bool shouldPopulateTableOverviewComparison,
            string identityFields = "", string old_ChangeFields = "", string new_ChangeFields = "")
        {
            var result = new List<string>();
            int changeFieldIndex = 0;

            List<String> tests = XmlUtils.
                GetValuesOfXmlElementsAtXpathAsString(changeTypeNode, "if/@test");

            foreach (var test in tests)
            {
                if (EvaluateBooleanCondition(tableName, test, identityFields, 
                    old_ChangeFields, new_ChangeFields, out changeFieldIndex))
                {
                    string text = XmlUtils.GetValueOfXmlElementAtXpathAsString(changeTypeNode,
                        string.Format(@"if[@test='{0}']/call-template[@name='gettext']/with-param", test));
                    
                    result.Add(GetFormattedText(tableName, changeType, text, identityFields,
                        old_ChangeFields, new_ChangeFields, changeFieldIndex, shouldPopulateTableOverviewComparison));
                }
            }

            return result;
        }

        /// <summary>
        /// Evaluates a small condition language. Conjunctions are split on "and" first, then
        /// disjunctions on "or". If neither is present, it tries NonEmpty(...), then Changed(...),
        /// then a plain left=right comparison. For example, "Changed(changeFieldIndex2) or
        /// NonEmpty(identityFieldIndex0)" splits into two operands, and each is evaluated by a
        /// recursive call. Unrecognized text evaluates to false.
        /// </summary>
        private bool EvaluateBooleanCondition(string tableName, string conditionAsString, string identityFields, string oldChangeFields, string newChangeFields, out int changeFieldIndex)
        {
            bool result = false;
            changeFieldIndex = 0;

            bool shouldProcessOperations = true;

            OperationData operationData = new OperationData(tableName, conditionAsString, identityFields, 
                oldChangeFields, newChangeFields);

            // Position greater than 0 means the operator word can't be the first text of the
            // condition. When both words are present, both branches run and the "or" result is the
            // one kept.
            if(operationData.ConditionAsString.IndexOf("and") > 0)
            {
                shouldProcessOperations = false;
                ProcessAndOperation(operationData, ref changeFieldIndex, ref result);
            }
            
            if(operationData.ConditionAsString.IndexOf("or") > 0)
            {
                shouldProcessOperations = false;
                ProcessOrOperation(operationData, ref changeFieldIndex, ref result);
            }

            string fieldTypeAndIndex = string.Empty;

            if (shouldProcessOperations)
            {
                // For "NonEmpty(identityFieldIndex0)" this yields "identityFieldIndex0".
                fieldTypeAndIndex = StringUtils.StringBetween(operationData.ConditionAsString, "NonEmpty(", ")");
                if (!string.IsNullOrWhiteSpace(fieldTypeAndIndex))
                {
                    shouldProcessOperations = false;
                    ProcessNonEmptyOperation(fieldTypeAndIndex, operationData, ref result);
                }
            }

            if (shouldProcessOperations)
            {
                fieldTypeAndIndex = StringUtils.StringBetween(operationData.ConditionAsString, "Changed(", ")");
                if (!string.IsNullOrWhiteSpace(fieldTypeAndIndex))
                {
                    shouldProcessOperations = false;
                    ProcessChangedOperation(ref changeFieldIndex, fieldTypeAndIndex, operationData, ref result);
                }
            }

            if(shouldProcessOperations)
            {
                if(operationData.ConditionAsString.IndexOf("=") > 0)
                {
                    ProcessEqualOperator(ref changeFieldIndex, operationData, ref result);
                }
            }

            return result;
        }

        /// <summary>
        /// Splits on '=' and needs exactly two parts. The text before the first occurrence of the
        /// parsed number is the field type, for example "new_changeFieldIndex" in
        /// "new_changeFieldIndex0=2". Nothing is trimmed, so spaces around '=' become part of the
        /// compared value. On a match, the index is reported as changeFieldIndex.
        /// </summary>
        private void ProcessEqualOperator(ref int changeFieldIndex, OperationData operationData, ref bool result)
        {
            string[] operands = operationData.ConditionAsString.Split("=".ToCharArray());
            if (operands.Length == 2)
            {
                string condition = operands[0];
                string value = operands[1];
                int index;
                if (StringUtils.GetFirstNumber(condition, out index))
                {
                    string fieldType = condition.Substring(0, condition.IndexOf(index.ToString()));
                    if (GetFieldValueInDB(operationData.IdentityFields, operationData.OldChangeFields, operationData.NewChangeFields, fieldType, index) == value)
                    {
                        result = true;
                        changeFieldIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only the field type "changeFieldIndex". It is true when both value lists reach
        /// the index, the old and new values differ, and IsAdmissibleDifference doesn't excuse the
        /// difference. The matching index then drives which field GetFormattedText shows.
        /// </summary>
        private void ProcessChangedOperation(ref int changeFieldIndex, string fieldTypeAndIndex, OperationData operationData, ref bool result)
        {
            int index;
            if (StringUtils.GetFirstNumber(fieldTypeAndIndex, out index)
                && fieldTypeAndIndex.Substring(0, fieldTypeAndIndex.IndexOf(index.ToString())) == "changeFieldIndex")
            {
                List<String> old_ChangeFieldsValues = SplitFields(operationData.OldChangeFields);
                List<String> new_ChangeFieldsValues = SplitFields(operationData.NewChangeFields);

                if (old_ChangeFieldsValues.Count > index && new_ChangeFieldsValues.Count > index 
                    && old_ChangeFieldsValues[index] != new_ChangeFieldsValues[index])
                {
                    if (false == IsAdmissibleDifference(old_ChangeFieldsValues[index],
                         new_ChangeFieldsValues[index], operationData.TableName, index))
                    {
                        result = true;
                        changeFieldIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Only identityFieldIndex is supported; any other field type leaves the result false. This
        /// operation never changes changeFieldIndex.
        /// </summary>
        private void ProcessNonEmptyOperation(string fieldTypeAndIndex, OperationData operationData, ref bool result)
        {
            int index = 0;
            if (StringUtils.GetFirstNumber(fieldTypeAndIndex, out index))
            {
                string fieldType = fieldTypeAndIndex.Substring(0, fieldTypeAndIndex.IndexOf(index.ToString()));
                List<String> values = null;

                if (fieldType == "identityFieldIndex")
                {
                    values = SplitFields(operationData.IdentityFields);
                }

                if (values != null && values.Count > index && !string.IsNullOrWhiteSpace(values[index]))
                {
                    result = true;
                }
            }
        }

        /// <summary>
        /// Stops at the first true operand. changeFieldIndex then comes from that operand, and the
        /// operands are trimmed before recursion.
        /// </summary>
        private void ProcessOrOperation(OperationData operationData, ref int changeFieldIndex, ref bool result)
        {
            string[] operands = SplitOperands(operationData.ConditionAsString, "or");

            if (operands.Length > 1)
            {
                foreach (var operandAsString in operands)
                {
                    if (false == EvaluateBooleanCondition(operationData.TableName, operandAsString.Trim(),
                        operationData.IdentityFields,
                        operationData.OldChangeFields,
                        operationData.NewChangeFields, out changeFieldIndex))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stops at the first false operand. When every operand is true, changeFieldIndex is the
        /// one written by the last operand.
        /// </summary>
        private void ProcessAndOperation(OperationData operationData, ref int changeFieldIndex, ref bool result)
        {
            string[] operands = SplitOperands(operationData.ConditionAsString, "and");

            if (operands.Length > 1)
            {
                foreach (var operandAsString in operands)
                {
                    if (false == EvaluateBooleanCondition(operationData.TableName, operandAsString.Trim(),
                        operationData.IdentityFields,
                        operationData.OldChangeFields,
                        operationData.NewChangeFields, out changeFieldIndex))
                    {
                        result = false;
                        break;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
        }

        /// <summary>
        /// Splits on every occurrence of the operator text, wherever it appears in the string.
        /// </summary>
        private static string[] SplitOperands(string conditionAsString, string operation)
        {
            return conditionAsString.Split(new string[] { operation }, StringSplitOptions.None);
        }

        /// <summary>
        /// The old_ and new_ identity types both read the same identity values. An unknown type
        /// yields an empty string.
        /// </summary>
        private string GetFieldValueInDB(string identityFields, string old_ChangeFields, string new_ChangeFields, string fieldType, int index)
        {
            string result = string.Empty;

            if("old_changeFieldIndex" == fieldType)
            {
                result = GetValueFromSplitFields(old_ChangeFields, index);
            }
            else if("new_changeFieldIndex" == fieldType)
            {
                result = GetValueFromSplitFields(new_ChangeFields, index);
            }
            else if("old_identityFieldIndex" == fieldType || "new_identityFieldIndex" == fieldType)
            {
                result = GetValueFromSplitFields(identityFields, index);
            }

            return result;
        }

        private string GetValueFromSplitFields(string fields, int index)
        {
            List<String> values = SplitFields(fields);
            // An index past the end gives the default, which is null for strings.
            return GetValueAtIndexDef<string>(values, index);
        }

        /// <summary>
        /// Treats some differences in the Scan table as no change. For index 2, "x64" and "X64" are
        /// removed, and the values match when one is a prefix of the other. For example, "Windows
        /// 10 Pro x64" against "Windows 10 Pro" is admissible. An empty value is a prefix of
        /// anything, so it also passes.
        /// </summary>
        private bool IsAdmissibleDifference(string old_ChangeFieldValue, string new_ChangeFieldValue, string tableName, int index)
        {
            bool result = false;
            // if we only change the architecture (32 -> 64) consider the machines as identical
            if ("Scan" == tableName && 2 == index)
            {
                string fullOsName1 = old_ChangeFieldValue.Replace("x64", "");
                fullOsName1 = fullOsName1.Replace("X64", "");

                string fullOsName2 = new_ChangeFieldValue.Replace("x64", "");
                fullOsName2 = fullOsName2.Replace("X64", "");
                
                if((fullOsName1.IndexOf(fullOsName2) == 0) || (fullOsName2.IndexOf(fullOsName1) == 0))
                {
                    Log.InfoFormat("The older OS '{0} and the newer OS '{1}' are different. Still we consider '{2}' and '{3}' to be the same OS."
                        , old_ChangeFieldValue, new_ChangeFieldValue, fullOsName1, fullOsName2);
                    result = true;
                }
            }
            // some hostnames in NetBIOS are the same as the DNS names
            else if("Scan" == tableName && 3 == index)
            {
                // For example, "PC1.sub" and "pc1" both become "PC1" and are treated as the same
                // host.
                string netbiosRetrievedName1 = GetNetbiosNameFromDnsName(old_ChangeFieldValue).ToUpper();
                string netbiosRetrievedName2 = GetNetbiosNameFromDnsName(new_ChangeFieldValue).ToUpper();

                if (netbiosRetrievedName1 == netbiosRetrievedName2)
                {
                    Log.InfoFormat("The older hostname '{0} and the newer hostname '{1}' are different. Still we consider '{2}' and '{3}' to be the same hostname."
                        , old_ChangeFieldValue, new_ChangeFieldValue, netbiosRetrievedName1, netbiosRetrievedName2);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the text before the first dot, or the whole name when there is no dot.
        /// </summary>
        private string GetNetbiosNameFromDnsName(String hostName)
        {
            string result = hostName;

            int index = hostName.IndexOf('.');

            if(index >= 0)
            {
                result = hostName.Substring(0, index);
            }

            return result;
        }

        /// <summary>
        /// Reads the field names whose index attribute is 0, 1, 2 and so on, and stops at the first
        /// missing index. A template that skips an index therefore hides every field after it.
        /// </summary>
        public List<string> GetIdentityOrChangeFields(string tableName, bool isIdentityFields)
        {
            List<string> identityOrChangeFields = new List<string>();

            try
            {
                string fieldsType = "identityFieldIndex";

                if (!isIdentityFields)
                {
                    fieldsType = "changeFieldIndex";
                }

                int fieldIndex = 0;

                string fieldName = string.Empty;

                do
                {
                    fieldName = XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument, string.Format(@"/tables/table[@name='{0}']/fields/field[@{1}='{2}']/@name", tableName, fieldsType, fieldIndex));

                    if (string.IsNullOrEmpty(fieldName))
                    {
                        break;
                    }

                    identityOrChangeFields.Add(fieldName);
                    ++fieldIndex;
                } while (!string.IsNullOrEmpty(fieldName));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return identityOrChangeFields;
        }

        /// <summary>
        /// Builds one line from a format. First it splits the three joined value strings, blanks
        /// hidden values and converts them to readable form. %...FieldIndexN% formats are filled by
        /// name. Addition and Removal use identity values for %1 to %3. Change needs the field at
        /// changeFieldIndex to differ after conversion. For example, a ServiceToScan change from
        /// "2" to "4" is shown with the translated words for Automatic and Disabled.
        /// </summary>
        private string GetFormattedText(
            string tableName, 
            ChangeType changeType, 
            string format, 
            string identityFields,
            string old_ChangeFields,
            string new_ChangeFields,
            int changeFieldIndex,
            bool shouldPopulateTableOverviewComparison)
        {
            string result = string.Empty;

            try
            {
                List<String> identityFieldsValues = HideFieldValuesIfNeeded(tableName, SplitFields(identityFields), true, shouldPopulateTableOverviewComparison);
                List<String> old_ChangeFieldsValues = HideFieldValuesIfNeeded(tableName, SplitFields(old_ChangeFields), false, shouldPopulateTableOverviewComparison);
                List<String> new_ChangeFieldsValues = HideFieldValuesIfNeeded(tableName, SplitFields(new_ChangeFields), false, shouldPopulateTableOverviewComparison);

                identityFieldsValues = ConvertFieldValuesToHumanReadableFormat(tableName, identityFieldsValues, true);
                old_ChangeFieldsValues = ConvertFieldValuesToHumanReadableFormat(tableName, old_ChangeFieldsValues, false);
                new_ChangeFieldsValues = ConvertFieldValuesToHumanReadableFormat(tableName, new_ChangeFieldsValues, false);

                if (format.IndexOf("FieldIndex") > 0)
                {
                    result = ReplaceFieldNamesInText(format, identityFieldsValues, old_ChangeFieldsValues, new_ChangeFieldsValues);
                }
                else if (ChangeType.Addition == changeType || ChangeType.Removal == changeType)
                {
                    // With %3 in the format, at least three identity values are needed; otherwise
                    // the result stays empty.
                    if (format.IndexOf("%3") >= 0)
                    {
                        if (identityFieldsValues.Count >= 3)
                        {
                            result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0),
                               GetValueAtIndexDef<string>(identityFieldsValues, 1), GetValueAtIndexDef<string>(identityFieldsValues, 2));
                        }
                    }
                    else if (format.IndexOf("%2") >= 0)
                    {
                        if (identityFieldsValues.Count >= 2)
                        {
                            result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0),
                                GetValueAtIndexDef<string>(identityFieldsValues, 1));
                        }
                        else if(changeType == ChangeType.Addition && new_ChangeFieldsValues.Count >= 1)
                        {
                            // With only one identity value, %2 takes the first new change value
                            // for an Addition, or the first old one for a Removal.
                            result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0),
                                GetValueAtIndexDef<string>(new_ChangeFieldsValues, 0));
                        }
                        else if(changeType == ChangeType.Removal && old_ChangeFieldsValues.Count >= 1)
                        {
                            result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0),
                                GetValueAtIndexDef<string>(old_ChangeFieldsValues, 0));
                        }
                    }
                    else
                    {
                        result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0));
                    }
                }
                else if(ChangeType.Change == changeType)
                {
                    // Compared after hiding, so the Scan fields 0 to 2 blanked for the overview
                    // are both empty here and produce no line.
                    if (changeFieldIndex < old_ChangeFieldsValues.Count && changeFieldIndex < new_ChangeFieldsValues.Count
                        && old_ChangeFieldsValues[changeFieldIndex] != new_ChangeFieldsValues[changeFieldIndex])
                    {
                        // some tables include the protocol in the options
                        if(format.IndexOf("%2") < 0 || tableName == "PortToScan" 
                            || tableName == "Shares" || !string.IsNullOrEmpty(GetValueAtIndexDef<string>(old_ChangeFieldsValues, changeFieldIndex))
                            && !string.IsNullOrEmpty(GetValueAtIndexDef<string>(new_ChangeFieldsValues, changeFieldIndex)))
                        {
                            // && binds tighter than ||. The check passes when the format has no
                            // %2, or the table is PortToScan or Shares, or both the old and new
                            // values are non-empty.
                            if (format.IndexOf("%3") >= 0)
                            {
                                result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0),
                                    GetValueAtIndexDef<string>(old_ChangeFieldsValues, changeFieldIndex), GetValueAtIndexDef<string>(new_ChangeFieldsValues, changeFieldIndex));
                            }
                            else if (format.IndexOf("%2") >= 0)
                            {
                                result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(old_ChangeFieldsValues, changeFieldIndex),
                                    GetValueAtIndexDef<string>(new_ChangeFieldsValues, changeFieldIndex));
                            }
                            else if(format.IndexOf("%2") < 0)
                            {
                                if(identityFieldsValues.Count > 0)
                                {
                                    result = internationalization.FormatString(RemoveCommas(format), GetValueAtIndexDef<string>(identityFieldsValues, 0));
                                }
                            }
                            else
                            {
                                Log.ErrorFormat("Unknown format '{0}' for change of type change.", format);
                            }
                        }
                    }    
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Works on a copy. For the Scan table's change fields in the overview comparison, the
        /// first three values are blanked, but only when there are at least three.
        /// </summary>
        private List<string> HideFieldValuesIfNeeded(
            string tableName,
            List<string> fieldValues,
            bool isIdentityFields,
            bool shouldPopulateTableOverviewComparison)
        {
            List<string> resultFieldValues = new List<string>(fieldValues);

            if ((tableName == "Scan" && !isIdentityFields && resultFieldValues.Count >= 3) && shouldPopulateTableOverviewComparison == true)
            {
                resultFieldValues[0] = string.Empty;
                resultFieldValues[1] = string.Empty;
                resultFieldValues[2] = string.Empty;
            }

            return resultFieldValues;
        }

        /// <summary>
        /// Returns defaultValue when index is at or past the end of the list.
        /// </summary>
        private T GetValueAtIndexDef<T>(IList<T> list, int index, T defaultValue = default(T))
        {
            if (list.Count <= index)
            {
                return defaultValue;
            }
            return list[index];
        }

        /// <summary>
        /// Replaces %identityFieldIndexN%, %old_changeFieldIndexN% and %new_changeFieldIndexN% with
        /// the value at N. Because each placeholder ends with '%', index 1 doesn't match inside
        /// index 10. A placeholder with no value at its index stays in the text. For example,
        /// "%old_changeFieldIndex1% -&gt; %new_changeFieldIndex1%" with old [a,b] and new [a,c]
        /// gives "b -&gt; c".
        /// </summary>
        internal string ReplaceFieldNamesInText(string format, List<String> identityFieldsValues, List<String> old_ChangeFieldsValues, List<String> new_ChangeFieldsValues)
        {
            string result = string.Empty;

            if(format.IndexOf("FieldIndex") > 0)
            {
                string replaced = format;
                int index = 0;

                foreach(var identityFieldValue in identityFieldsValues)
                {
                    replaced = replaced.Replace(@"%identityFieldIndex" + index + "%", identityFieldValue);
                    ++index;
                }

                index = 0;
                foreach (var old_ChangeFieldValue in old_ChangeFieldsValues)
                {
                    replaced = replaced.Replace(@"%old_changeFieldIndex" + index + "%", old_ChangeFieldValue);
                    ++index;
                }

                index = 0;
                foreach (var new_ChangeFieldValue in new_ChangeFieldsValues)
                {
                    replaced = replaced.Replace(@"%new_changeFieldIndex" + index + "%", new_ChangeFieldValue);
                    ++index;
                }

                result = replaced;
            }

            return result;
        }

        /// <summary>
        /// The separator is "$##$". Null or empty input gives an empty list, and "a$##$$##$b" gives
        /// three items, the middle one empty.
        /// </summary>
        private List<String> SplitFields(string input)
        {
            List<String> result = new List<String>();
            if (!string.IsNullOrEmpty(input))
            {
                result = new List<String>(input.Split(new string[] { "$##$" }, StringSplitOptions.None));
            }
            return result;
        }

        /// <summary>
        /// Works on a copy and applies conversions that depend on the table. ServiceToScan start
        /// modes 2, 3 and 4 become translated names, and any other number is kept as it is.
        /// PasswordPolicy fields 1 and 2 turn from seconds into whole days. A Memory value of 0
        /// becomes empty. An Indicator level becomes its translated name followed by the number,
        /// such as Name(3). SecurityAuditEvents identity field 0 becomes an action and an outcome.
        /// </summary>
        internal List<String> ConvertFieldValuesToHumanReadableFormat(
            string tableName, 
            List<String> fieldValues, 
            bool isIdentityFields)
        {
            List<String> resultFieldValues = new List<String>(fieldValues);

            if(tableName == "ServiceToScan" && !isIdentityFields && resultFieldValues.Count > 0)
            {
                int startMode = 0;
                if(int.TryParse(resultFieldValues[0], out startMode))
                {
                    if(2 == startMode)
                    {
                        resultFieldValues[0] = internationalization.GetString(@"Automatic");
                    }
                    else if (3 == startMode)
                    {
                        resultFieldValues[0] = internationalization.GetString(@"Manual");
                    }
                    else if(4 == startMode)
                    {
                        resultFieldValues[0] = internationalization.GetString(@"Disabled");
                    }
                }
            }

            if (tableName == "PasswordPolicy" && !isIdentityFields && resultFieldValues.Count >= 3)
            {
                int seconds = 0;
                if (int.TryParse(resultFieldValues[1], out seconds))
                {
                    resultFieldValues[1] = ConvertSecondsToDays(seconds).ToString();
                }
                if (int.TryParse(resultFieldValues[2], out seconds))
                {
                    resultFieldValues[2] = ConvertSecondsToDays(seconds).ToString();
                }
            }

            if(tableName == "Memory" && !isIdentityFields && resultFieldValues.Count > 0)
            {
                int megabytes = 0;
                if (int.TryParse(resultFieldValues[0], out megabytes))
                {
                    if(megabytes == 0)
                    {
                        resultFieldValues[0] = string.Empty;
                    }
                    else
                    {
                        resultFieldValues[0] = ConvertMBToHumanReadableFormat(megabytes);
                    }
                }
            }

            if (tableName == "Indicator" && !isIdentityFields && resultFieldValues.Count > 0 && !string.IsNullOrEmpty(resultFieldValues[0]))
            {
                int vulnerabilityLevel = 0;
                VulnerabilityLevelName vulnerabilityLevelName;
                if(int.TryParse(resultFieldValues[0], out vulnerabilityLevel)
                    && EnumConverter.TryConvertVulnerabilityLevelToVulnerabilityLevelName(vulnerabilityLevel, out vulnerabilityLevelName))
                {
                    string vulnerabilityLevelNameStr = internationalization.GetString(vulnerabilityLevelName.ToString());
                    resultFieldValues[0] = string.Format("{0}({1})", vulnerabilityLevelNameStr, vulnerabilityLevel);
                }
            }

            if(tableName == "SecurityAuditEvents" && isIdentityFields && resultFieldValues.Count > 0)
            {
                int auditType = 0;
                if(int.TryParse(resultFieldValues[0], out auditType))
                {
                    resultFieldValues[0] = ConvertSecurityAuditEventsTypeToString(auditType);
                }
            }

            return resultFieldValues;
        }

        /// <summary>
        /// Integer division by 2 picks one of nine categories, and parity picks the outcome: even
        /// means Failure and odd means Success. For example, 3 gives 3/2 = 1, the logon events
        /// category, and Success. Values of 18 or more leave the action empty.
        /// </summary>
        private string ConvertSecurityAuditEventsTypeToString(int auditType)
        {
            string action = string.Empty;

            int auditTypeTemp = auditType / 2;

            if(auditTypeTemp == 0)
            {
                action = internationalization.GetString("Audit system events");
            }
            else if(auditTypeTemp == 1)
            {
                action = internationalization.GetString("Audit logon events");
            }
            else if(auditTypeTemp == 2)
            {
                action = internationalization.GetString("Audit object access");
            }
            else if(auditTypeTemp == 3)
            {
                action = internationalization.GetString("Audit privilege use");
            }
            else if (auditTypeTemp == 4)
            {
                action = internationalization.GetString("Audit process tracking");
            }
            else if (auditTypeTemp == 5)
            {
                action = internationalization.GetString("Audit policy change");
            }
            else if (auditTypeTemp == 6)
            {
                action = internationalization.GetString("Audit account management");
            }
            else if (auditTypeTemp == 7)
            {
                action = internationalization.GetString("Audit directory service access");
            }
            else if (auditTypeTemp == 8)
            {
                action = internationalization.GetString("Audit account logon events");
            }

            string condition = string.Empty;
            if(auditType % 2 == 0)
            {
                condition = internationalization.GetString("Failure");
            }
            else
            {
                condition = internationalization.GetString("Success");
            }

            return string.Format("{0} {1}", action, condition);
        }

        /// <summary>
        /// Integer division truncates, so 2592000 seconds gives 30 days and 86399 gives 0.
        /// </summary>
        internal int ConvertSecondsToDays(int seconds)
        {
            return seconds / (60 * 60 * 24);
        }

        /// <summary>
        /// Divides by 1024 at most twice, so TB is the largest unit. For example, 1536 gives "1.5
        /// GB" and 3145728 gives "3 TB". The number is formatted with the current culture.
        /// </summary>
        internal string ConvertMBToHumanReadableFormat(int megabytes)
        {
            string result = string.Empty;

            string[] quantifiers = { "MB", "GB", "TB" };

            float size = megabytes;
            int index = 0;
            while (size >= 1024)
            {
                size /= 1024;
                index++;
                if (index >= 2)
                {
                    break;
                }
            }

            if(index <= 2)
            {
                result = string.Format("{0} {1}", size, quantifiers[index]);
            }

            return result;
        }

        /// <summary>
        /// Removes every single-quote character and leaves commas untouched, so 'text' comes out as
        /// text.
        /// </summary>
        private string RemoveCommas(string input)
        {
            return input.Replace("'", "");
        }

        /// <summary>
        /// Collects tables named by a category attribute and tables listing the category in
        /// Categories/Category. A table matched both ways appears twice.
        /// </summary>
        public List<string> GetTablesForComparisonCategory(ComparisonCategory comparisonCategory)
        {
            List<String> tableNames = new List<String>();

            try
            {
                XmlNodeList xmlNodeList = xmlDocument.SelectNodes(string.Format("/tables/table[@category='{0}']/@name", comparisonCategory));

                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    tableNames.Add(xmlNode.InnerText);
                }

                xmlNodeList = xmlDocument.SelectNodes(string.Format("/tables/table[Categories/Category='{0}']/@name", comparisonCategory));

                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    tableNames.Add(xmlNode.InnerText);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return tableNames;
        }


        /// <summary>
        /// A detailed comparison type takes precedence, and the category is consulted only when
        /// that type lists no tables.
        /// </summary>
        public List<String> GetTablesForCategory(DetailedComparisonType detailedComparisonType, ComparisonCategory comparisonCategory)
        {
            List<String> tableNames = GetTablesForDetailedComparisonType(detailedComparisonType);

            if (tableNames.Count == 0)
            {
                tableNames = GetTablesForComparisonCategory(comparisonCategory);
            }

            return tableNames;
        }

        /// <summary>
        /// Same two-way lookup as GetTablesForComparisonCategory, by attribute and by child list,
        /// and duplicates are kept as well.
        /// </summary>
        public List<String> GetTablesForDetailedComparisonType(DetailedComparisonType detailedComparisonType)
        {
            List<String> tableNames = new List<String>();

            try
            {
                XmlNodeList xmlNodeList = xmlDocument.SelectNodes(string.Format("/tables/table[@DetailedComparisonType='{0}']/@name", detailedComparisonType));

                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    tableNames.Add(xmlNode.InnerText);
                }

                xmlNodeList = xmlDocument.SelectNodes(string.Format("/tables/table[DetailedComparisonTypes/DetailedComparisonType='{0}']/@name", detailedComparisonType));

                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    tableNames.Add(xmlNode.InnerText);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return tableNames;
        }

        /// <summary>
        /// Reads the type attribute of the field with this name in the given table.
        /// </summary>
        internal string GetFieldType(string tableName, string fieldName)
        {
            return XmlUtils.GetValueOfXmlElementAtXpathAsString(xmlDocument, string.Format(@"/tables/table[@name='{0}']/fields/field[@name='{1}']/@type", tableName, fieldName));
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

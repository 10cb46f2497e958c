using Logging;
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Xml;
using Internationalization;

namespace SearchOP
{
    internal class TransformationFile
    {
        private const string IDS_FieldNodeName = "field";
        private const string IDS_CallTemplateNodeName = "call-template";
        private const string IDS_XpathNameAttribute = "@name";
        private const string IDS_GetTextNodeValue = "gettext";
        private const string IDS_IfNodeName = "if";
        private const string IDS_XpathTestAttribute = "@test";
        private const string IDS_ChooseNodeName = "choose";

        private const string IDS_ChangeCaseFormat = "when[translate(@test, 'ABCDEFGHIJKLMNOPQRSTUVWXYZ', 'abcdefghijklmnopqrstuvwxyz')={0}]";
        private const string IDS_OtherwiseNodeName = "otherwise";

        private const string IDS_ChildNodeTypes = "./" + TransformationFile.IDS_CallTemplateNodeName +
                                                " | ./" + TransformationFile.IDS_IfNodeName +
                                                " | ./" + TransformationFile.IDS_ChooseNodeName;

        private const string IDS_StartOfContains = "contains('";
        private const string IDS_EndOfContains = "')";
        private const string IDS_GreaterThanOrEqualTo = ">=";

        private const int IDN_FromTheBeginning = 0;

        private const string IDS_WithParamNodeTemplate = "with-param[@name='s']";

        private const string IDS_ConvertNodeValue = "Convert";
        private const int IDN_NextByte = 1;

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IInternationalization i18N = InternationalizationFactory.Make();

        public void GetDataToIndexForOneFieldValue(string tableName, string fieldName, string fieldValue, bool firstAppearanceOfPrimaryKeyValue, XmlNode fieldNode, ref string pieceOfText, ref int pieceIndex, ref string category, ref string title)
        {
            try
            {
                if (fieldNode.ChildNodes.Count > 0)
                {
                    XmlNode categoryNode = fieldNode.SelectSingleNode(string.Format("category/{0}[@name='{1}']/{2}",
                        TransformationFile.IDS_CallTemplateNodeName, TransformationFile.IDS_GetTextNodeValue, TransformationFile.IDS_WithParamNodeTemplate));

                    if (categoryNode != null)
                    {
                        // Use searchtransformation.xml for translation
                        string sFormatedCategory = GetTranslationForString(categoryNode.InnerText, true);

                        // Format string
                        category = string.Format(sFormatedCategory, fieldValue);
                    }

                    // Select "category/choose" node
                    categoryNode = fieldNode.SelectSingleNode(string.Format("category/{0}", TransformationFile.IDS_ChooseNodeName));

                    if (categoryNode != null)
                    {
                        // Select "category/choose/when" node which has attribute @test=<fieldValue>
                        categoryNode = fieldNode.SelectSingleNode(string.Format("category/{0}/when[{1}={2}]/{3}[{4}='{5}']/{6}",
                            TransformationFile.IDS_ChooseNodeName, TransformationFile.IDS_XpathTestAttribute, XpathUtils.EncaseStringInQuotes(fieldValue),
                            TransformationFile.IDS_CallTemplateNodeName, TransformationFile.IDS_XpathNameAttribute, TransformationFile.IDS_GetTextNodeValue,
                            TransformationFile.IDS_WithParamNodeTemplate));

                        if (categoryNode != null)
                        {
                            // Use searchtransformation.xml for translation
                            string sFormatedCategory = GetTranslationForString(categoryNode.InnerText, true);

                            // Format string
                            category += string.Format(sFormatedCategory, fieldValue);
                        }
                        else
                        {
                            // Select "category/choose/otherwise" node
                            categoryNode = fieldNode.SelectSingleNode(string.Format("category/{0}/{1}/{2}[{3}='{4}']/{5}",
                                TransformationFile.IDS_ChooseNodeName, TransformationFile.IDS_OtherwiseNodeName,
                                TransformationFile.IDS_CallTemplateNodeName, TransformationFile.IDS_XpathNameAttribute, TransformationFile.IDS_GetTextNodeValue,
                                TransformationFile.IDS_WithParamNodeTemplate));

                            if (categoryNode != null)
                            {
                                // Use searchtransformation.xml for translation
                                string sFormatedCategory = GetTranslationForString(categoryNode.InnerText, true);

                                // Format string
                                category += string.Format(sFormatedCategory, fieldValue);
                            }
                        }
                    }

                    // Get the title. The pattern is "/title/gettext/*"
                    XmlNode titleNode = fieldNode.SelectSingleNode(string.Format("title/{0}[{1}='{2}']/{3}",
                        TransformationFile.IDS_CallTemplateNodeName, TransformationFile.IDS_XpathNameAttribute, TransformationFile.IDS_GetTextNodeValue,
                        TransformationFile.IDS_WithParamNodeTemplate));

                    if (titleNode != null)
                    {
                        // Use searchtransformation.xml for translation
                        string sFormatedTitle = GetTranslationForString(titleNode.InnerText, true);

                        // Format string
                        title = string.Format(sFormatedTitle, fieldValue);
                    }

                    // Get all pieces of text that need to be indexed. The pattern is /if rules and /choose rules. Each piece is delimited from others with a space.
                    pieceOfText = GetPieceOfTextForOneFieldValue(fieldValue, fieldNode);

                    titleNode = fieldNode.SelectSingleNode("@pieceIndex");

                    if (titleNode != null)
                    {
                        if (int.TryParse(titleNode.InnerText, out pieceIndex) == false)
                        {
                            pieceIndex = int.MaxValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private string GetTranslationForString(string text, bool useModuleOfXmlConfigurationFile)
        {
            string translation = text;
            
            try
            {
                if (!String.IsNullOrEmpty(text))
                {
                    // We are searching transformations for every field we search so we need to get an i18N for a specific module.
                    if (useModuleOfXmlConfigurationFile)
                    {
                        // Module name is the same as whole Xml configuration file
                        i18N.Initialize("searchtransformation.xml");
                    }
                    else
                    {
                        // Module name is the name of the service.
                        i18N.Initialize("TelreNia");
                    }

                    translation = i18N.GetString(text);

                    if (String.IsNullOrEmpty(translation))
                    {
                        Log.WarnFormat("Could not get translation for string {0}.", text);
                        translation = text;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return translation;
        }

        /// <summary>
        /// Makes pieces of text.
        /// </summary>
        /// <param name="fieldValue">Field value to be formated.</param>
        /// <param name="currentNode">The XML node names, put in order to find all possible ways that this value represents something.</param>
        /// <returns>Text for the field value.</returns>
        private string EvaluateElement(string fieldValue, XmlNode currentNode)
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool walkAllChildNodesOfCurrentNode;

            try
            {
                if (currentNode == null)
                {
                    return string.Empty;
                }

                walkAllChildNodesOfCurrentNode = false;

                switch (currentNode.Name)
                {
                    case TransformationFile.IDS_FieldNodeName:
                        walkAllChildNodesOfCurrentNode = true;
                        break;

                    case TransformationFile.IDS_CallTemplateNodeName:
                        this.EvaluateCallTemplateNode(fieldValue, currentNode, stringBuilder);
                        break;

                    case TransformationFile.IDS_IfNodeName:
                        XmlNode testNode = currentNode.SelectSingleNode(TransformationFile.IDS_XpathTestAttribute);

                        if (testNode != null)
                        {
                            walkAllChildNodesOfCurrentNode = this.EvaluateIfNameTestNode(fieldValue, testNode);
                        }

                        break;

                    case TransformationFile.IDS_ChooseNodeName:
                        // Evaluate "when" and "otherwise" node names
                        ChooseNameEvaluateInfo info = this.EvaluateChooseNameNode(fieldValue, currentNode, false);

                        walkAllChildNodesOfCurrentNode = info.WalkAllChildNodesOfCurrentNode;
                        currentNode = info.CurrentNode;
                        break;

                    default:
                        return string.Empty;
                }

                EvaluateAllChildNodes(fieldValue, currentNode, walkAllChildNodesOfCurrentNode, stringBuilder);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return stringBuilder.ToString();
        }

        private ChooseNameEvaluateInfo EvaluateChooseNameNode(string fieldValue, XmlNode currentNode, bool walkAllChildNodesOfCurrentNode)
        {
            ChooseNameEvaluateInfo chooseNameEvaluateInfo = new ChooseNameEvaluateInfo(currentNode, walkAllChildNodesOfCurrentNode);

            // Xpath is case sensitive, so the @test value is translated to lower case.
            XmlNode xmlChildNode = chooseNameEvaluateInfo.CurrentNode.SelectSingleNode(string.Format(TransformationFile.IDS_ChangeCaseFormat, XpathUtils.EncaseStringInQuotes(fieldValue).ToLower()));

            if (xmlChildNode != null)
            {
                chooseNameEvaluateInfo.CurrentNode = xmlChildNode;
                chooseNameEvaluateInfo.WalkAllChildNodesOfCurrentNode = true;
            }
            else
            {
                xmlChildNode = chooseNameEvaluateInfo.CurrentNode.SelectSingleNode(TransformationFile.IDS_OtherwiseNodeName);

                if (xmlChildNode != null)
                {
                    chooseNameEvaluateInfo.CurrentNode = xmlChildNode;
                    chooseNameEvaluateInfo.WalkAllChildNodesOfCurrentNode = true;
                }
            }

            return chooseNameEvaluateInfo;
        }

        private void EvaluateAllChildNodes(string fieldValue, XmlNode currentNode, bool walkAllChildNodesOfCurrentNode, StringBuilder stringBuilder)
        {
            // If we need to walk all child nodes of current child nodes, do this.
            if (walkAllChildNodesOfCurrentNode)
            {
                XmlNodeList childNodeList = currentNode.SelectNodes(TransformationFile.IDS_ChildNodeTypes);

                if (childNodeList != null)
                {
                    foreach (XmlNode childNode in childNodeList)
                    {
                        stringBuilder.Append(this.EvaluateElement(fieldValue, childNode));
                    }
                }
            }
        }

        private bool EvaluateIfNameTestNode(string fieldValue, XmlNode testNode)
        {
            int startOfContains = testNode.Value.IndexOf(TransformationFile.IDS_StartOfContains, StringComparison.Ordinal);

            if (startOfContains == IDN_FromTheBeginning)
            {
                int endOfContains = testNode.Value.IndexOf(TransformationFile.IDS_EndOfContains, startOfContains + 1, StringComparison.Ordinal);

                if (endOfContains > 0)
                {
                    string value = testNode.Value.Substring(startOfContains + TransformationFile.IDS_StartOfContains.Length, this.LengthOfValue(endOfContains, startOfContains));

                    if (fieldValue.IndexOf(value, StringComparison.Ordinal) >= 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                int greaterThanOrEqualTo = testNode.Value.IndexOf(TransformationFile.IDS_GreaterThanOrEqualTo, StringComparison.Ordinal);

                if (greaterThanOrEqualTo == IDN_FromTheBeginning)
                {
                    string rightOperand = testNode.Value.Substring(greaterThanOrEqualTo + TransformationFile.IDS_GreaterThanOrEqualTo.Length);

                    if (string.IsNullOrWhiteSpace(rightOperand))
                    {
                        return false;
                    }

                    int numberTresholdValue = Int32.MinValue;
                    int numberFieldValue = Int32.MinValue;

                    if (Int32.TryParse(rightOperand, out numberTresholdValue))
                    {
                        if (Int32.TryParse(fieldValue, out numberFieldValue))
                        {
                            if (numberFieldValue >= numberTresholdValue)
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        private int LengthOfValue(int endOfContains, int startOfContains)
        {
            return endOfContains - (startOfContains + TransformationFile.IDS_StartOfContains.Length);
        }

        /// <summary>
        /// Evaluates the call template node.
        /// </summary>
        /// <param name="fieldValue">The field value.</param>
        /// <param name="currentNode">The current node.</param>
        /// <param name="stringBuilder">The string builder.</param>
        private void EvaluateCallTemplateNode(string fieldValue, XmlNode currentNode, StringBuilder stringBuilder)
        {
            XmlNode callTemplateNameValueNode = currentNode.SelectSingleNode(TransformationFile.IDS_XpathNameAttribute);

            if (callTemplateNameValueNode != null)
            {
                if (callTemplateNameValueNode.Value.Equals(TransformationFile.IDS_GetTextNodeValue))
                {
                    // @name=gettext
                    XmlNode withParamNameSNode = currentNode.SelectSingleNode(TransformationFile.IDS_WithParamNodeTemplate);

                    if (withParamNameSNode != null)
                    {
                        // @name=s
                        string sStringToProcess = this.GetTranslationForString(withParamNameSNode.InnerText, true);

                        // Format string
                        stringBuilder.Append(string.Format(sStringToProcess, fieldValue));
                    }
                }
                else if (callTemplateNameValueNode.Value.IndexOf(TransformationFile.IDS_ConvertNodeValue, StringComparison.Ordinal) == IDN_FromTheBeginning)
                {
                    // Convert functions start with "Convert". Don't have to follow up right after the prefix.
                    string sConvertMethodName = callTemplateNameValueNode.Value;

                    // Call a specific convert method.
                    stringBuilder.Append(this.GetValueFromConvertMethod(sConvertMethodName, fieldValue));
                }
            }
        }

        private string GetPieceOfTextForOneFieldValue(string fieldValue, XmlNode fieldNode)
        {
            string completePieceOfText = string.Empty;
            
            try
            {
                completePieceOfText = this.EvaluateElement(fieldValue, fieldNode);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return completePieceOfText;
        }

        /// <summary>
        /// Formats the specific string.
        /// </summary>
        /// <param name="convertMethodName">Name of the convert method. E.g. "ConvertBytesToHumanReadableFormat".</param>
        /// <param name="fieldValue">Field value to be formated.</param>
        /// <returns>
        /// Processed string.
        /// </returns>
        private string GetValueFromConvertMethod(string convertMethodName, string fieldValue)
        {
            string processedValue = String.Empty;

            try
            {
                ulong fieldValueAsNumber;

                ulong.TryParse(fieldValue, out fieldValueAsNumber);

                if (convertMethodName == "ConvertBytesToHumanReadableFormat")
                {
                    // means GB
                    if (fieldValueAsNumber >= 1073741824ul)
                    {
                        processedValue = string.Format(GetTranslationForString("{0} GB", false), (fieldValueAsNumber / 1073741824ul));
                    }
                    else if (fieldValueAsNumber >= 1048576ul)
                    {
                        processedValue = string.Format(GetTranslationForString("{0} MB", false), (fieldValueAsNumber / 1048576ul));
                    }
                    else if (fieldValueAsNumber >= 1024ul)
                    {
                        processedValue = string.Format(GetTranslationForString("{0} KB", false), (fieldValueAsNumber / 1024ul));
                    }
                    else
                    {
                        processedValue = string.Format(GetTranslationForString("{0} B", false), fieldValueAsNumber);
                    }
                }
                else if (convertMethodName == "ConvertMegaBytesToHumanReadableFormat")
                {
                    // means GB
                    if (fieldValueAsNumber >= 1024ul)
                    {
                        processedValue = string.Format(GetTranslationForString("{0} GB", false), (fieldValueAsNumber / 1024ul));
                    }
                    else
                    {
                        processedValue = string.Format(GetTranslationForString("{0} MB", false), fieldValueAsNumber);
                    }
                }
                else if (convertMethodName == "ConvertMinutesToHumanReadableFormat")
                {
                    // minutes, hours, days
                    ulong minutes = fieldValueAsNumber % 60;
                    processedValue = string.Format(GetTranslationForString("{0} minutes", false), minutes);
                    fieldValueAsNumber = fieldValueAsNumber / 60;
                    
                    if (fieldValueAsNumber > 0)
                    {
                        ulong hours = fieldValueAsNumber % 24;
                        string hoursFormatedString = string.Format(GetTranslationForString("{0} hours ", false), hours);
                        processedValue = hoursFormatedString + processedValue;

                        fieldValueAsNumber = fieldValueAsNumber / 24;
                        
                        if (fieldValueAsNumber > 0)
                        {
                            ulong days = fieldValueAsNumber;
                            string daysFormatedString = string.Format(GetTranslationForString("{0} days ", false), days);
                            processedValue = daysFormatedString + processedValue;
                        }
                    }
                }
                else if (convertMethodName == "ConvertSecondsToDays")
                {
                    // seconds to days
                    ulong days = fieldValueAsNumber / 86400;
                    processedValue = string.Format(GetTranslationForString("{0} days", false), days);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return processedValue;
        }
    }
}

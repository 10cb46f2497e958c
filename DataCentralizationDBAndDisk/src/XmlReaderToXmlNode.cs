namespace DataCentralizationDBAndDisk
{
    using System.Xml;

    public class XmlReaderToXmlNode
    {
        /// <summary>
        /// Returns the first occication of a XmlNode with node name = <paramref name="nodeName"/>
        /// and if attributeName and attributeValue are sent it will also match those.
        /// </summary>
        /// <param name="xmlReader">A reference to a XmlReader instance.</param>
        /// <param name="nodeName">The name of the node which the calling functoin are looking for.</param>
        /// <param name="attributeName">[Optional] An attribute name within the node which is to be found.</param>
        /// <param name="attributeValue">[Optional] And attribute value which the found node shall have for it to count as a match.</param>
        /// <returns>The first XmlNode occurance in the sent in XmlReader data with node name nodeName.</returns>
        public static XmlNode GetNode(XmlReader xmlReader, string nodeName, string attributeName = "", string attributeValue = "")
        {
            bool READING = true;
            // The check on READING runs before Read, so the loop stops with the reader positioned
            // on the matching element.
            while (READING && xmlReader.Read())
            {
                if (xmlReader.Name.Equals(nodeName) && xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (!string.IsNullOrEmpty(attributeName))
                    {
                        // A missing attribute returns null, so it only matches when attributeValue
                        // is null.
                        if (xmlReader.GetAttribute(attributeName) == attributeValue)
                        {
                            READING = false;
                        }
                    }
                    else
                    {
                        READING = false;
                    }
                }
            }

            // If no node matched, the reader is at end of file and ReadNode returns null.
            XmlNode node = new XmlDocument().ReadNode(xmlReader);
            // Closes the caller's reader, so it cannot be reused after this call.
            xmlReader.Close();
            return node;
        }
    }
}

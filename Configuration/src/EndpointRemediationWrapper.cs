/*
 * Serializes a list of remediation commands as a RemediationCommands root holding one unqualified
 * Command element per item, and hides the type from editors and property grids.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Configuration
{
    [XmlRoot("RemediationCommands", IsNullable = false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [System.Serializable]
    internal class EndpointRemediationWrapper
    {
        [XmlElement("Command", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<RemediationCommand> Items { get; set; }

        public EndpointRemediationWrapper()
        {
            // Reading XML that has no Command elements leaves this list empty rather than null.
            Items = new List<RemediationCommand>();
        }
    }
}

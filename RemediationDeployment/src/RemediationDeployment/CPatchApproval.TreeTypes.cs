namespace RemediationDeployment
{
    public partial class CPatchApproval
    {
        /// <summary>
        /// The level of a node of the patch groups tree (TreeBuilder, GroupTreeElement,
        /// PatchApproval_Automatic): the "all patches" root, then vendor, product and severity.
        /// </summary>
        public enum TreeNodeType
        {
            Root,
            Vendor,
            Product,
            Severity
        }

        /// <summary>
        /// What the top level of the patch groups tree holds: vendors (vendor, product, severity)
        /// or severities (severity, vendor, product).
        /// </summary>
        public enum TreeIsGroupedBy
        {
            Vendor,
            Severity
        }
    }
}

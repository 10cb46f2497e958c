namespace computergroupproperties
{
    /// <summary>How a scan target's value is read: one computer, a domain, a group of the tree, or a comma-delimited list of targets.</summary>
    public enum ScanTargetType
    {
        Computer,
        Domain,
        Group,
        CommaDelimitedListOfTargets
    }

    /// <summary>One target of a scan that the console asks the scanner to prepare.</summary>
    public class ScanTarget
    {
        public ScanTargetType type;
        public string value;

        public ScanTarget(ScanTargetType type, string value)
        {
            this.type = type;
            this.value = value;
        }
    }
}

/*
 * Holds one rule as settable properties: its type as an index and as text, a value, an RTF display
 * form, an untyped tag and an exception flag.
 */
namespace computergroupproperties
{
    public class DeployAgentRule
    {
        public bool IsException { get; set; }

        public int RuleTypeIndex { get; set; }

        public object RuleTag { get; set; }

        public string RuleType { get; set; }

        public string RuleValue { get; set; }

        public string RuleRTFText { get; set; }
    }
}

/*
 * Builds the custom-target dialog in code from two rule lists and two list boxes, each list paired
 * with one box. Loading, adding and removing rules all go through AddToList and RemoveRule, which
 * change a list and its box together. On Load, and only when Modify is set and the file exists,
 * the saved rules are parsed from FileName. Callers must set Modify and FileName before showing
 * the dialog, then read listUsedRules, listExceptRules and AliasName after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalvaTro;

namespace computergroupproperties
{
    /// <summary>
    /// A custom scan target: the rules whose computers are scanned and the exception rules whose
    /// computers are left out, each added with dlgTargetRuleProperties, and the alias it is saved
    /// under (dlgAliasName). With Modify set, the rules are first read from FileName, one a line as
    /// the welcome page writes them: plain computers and addresses, "domain:", "ou:" and "file:"
    /// values, exceptions with a leading "-".
    /// </summary>
    public class dlgCustomTargetProperties : Form
    {
        public IFramework Framework { get; set; }
        public string FileName { get; set; }
        public bool Modify { get; set; }
        public string AliasName { get; set; }

        /// <summary>
        /// Within this class, item i of lbUsedRules is the display text of listUsedRules[i], and
        /// the same holds for the exception pair; RemoveRule relies on this.
        /// </summary>
        public List<DeployAgentRule> listUsedRules = new List<DeployAgentRule>();
        public List<DeployAgentRule> listExceptRules = new List<DeployAgentRule>();

        private readonly ListBox lbUsedRules;
        private readonly ListBox lbExceptRules;

        public dlgCustomTargetProperties()
        {
            lbUsedRules = new ListBox { Location = new Point(12, 12), Size = new Size(360, 130) };
            lbExceptRules = new ListBox { Location = new Point(12, 184), Size = new Size(360, 100) };
            Controls.AddRange(new Control[] { lbUsedRules, lbExceptRules });
            AddButton(Properties.Resources.IDS_AddRule, 384, 12, (s, e) => AddRule(false));
            AddButton(Properties.Resources.IDS_RemoveRule, 384, 41, (s, e) => RemoveRule(lbUsedRules, listUsedRules));
            AddButton(Properties.Resources.IDS_AddExceptRule, 384, 184, (s, e) => AddRule(true));
            AddButton(Properties.Resources.IDS_RemoveRule, 384, 213, (s, e) => RemoveRule(lbExceptRules, listExceptRules));
            AddButton(Properties.Resources.IDS_AliasName, 12, 296, (s, e) => EditAlias());
            AcceptButton = AddButton(Properties.Resources.IDS_OK, 303, 296, null, DialogResult.OK);
            CancelButton = AddButton(Properties.Resources.IDS_Cancel, 384, 296, null, DialogResult.Cancel);
            ClientSize = new Size(471, 331);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.IDS_CustomTargetTitle;
            // Reading on Load rather than in the constructor lets Modify and FileName be set after
            // construction; a missing file leaves both lists empty.
            Load += (s, e) =>
            {
                if (Modify && File.Exists(FileName))
                    LoadRules(File.ReadAllLines(FileName));
            };
        }

        /// <summary>
        /// AddButton returns the button so OK and Cancel can become AcceptButton and CancelButton;
        /// with a null handler, the button acts only through its DialogResult.
        /// </summary>
        private Button AddButton(string text, int x, int y, EventHandler click, DialogResult result = DialogResult.None)
        {
            Button button = new Button { Location = new Point(x, y), Size = new Size(75, 23), Text = text, DialogResult = result };
            if (click != null)
                button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void LoadRules(IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                // Blank or whitespace-only lines produce no rule.
                string value = line.Trim();
                if (value.Length == 0)
                    continue;
                // Only one leading "-" is removed; "-domain:CORP" becomes an exception domain rule
                // with value "CORP".
                bool isException = value.StartsWith("-");
                if (isException)
                    value = value.Substring(1);
                int ruleTypeIndex = RuleTypeIndexes.IDC_ComputerRule;
                string ruleType = Properties.Resources.IDS_RuleNameComputerName;
                // Prefixes are tried in this order against the shrinking value, ignoring case, so
                // "domain:ou:X" first loses "domain:", then "ou:", and ends as an OU rule with
                // value "X".
                foreach (var prefix in new[] { Tuple.Create("domain:", RuleTypeIndexes.IDC_DomainRule, Properties.Resources.IDS_RuleNameDomainName),
                                               Tuple.Create("ou:", RuleTypeIndexes.IDC_OURule, Properties.Resources.IDS_RuleNameOrganizationUnit),
                                               Tuple.Create("file:", RuleTypeIndexes.IDC_FileBased, Properties.Resources.IDS_RuleNameComputersFile) })
                {
                    if (value.StartsWith(prefix.Item1, StringComparison.OrdinalIgnoreCase))
                    {
                        value = value.Substring(prefix.Item1.Length);
                        ruleTypeIndex = prefix.Item2;
                        ruleType = prefix.Item3;
                    }
                }
                // Only an unprefixed value can become an IP address rule, and only when
                // GlobalMethods.IsValidIP accepts it; a "file:" value stays a file rule.
                if (ruleTypeIndex == RuleTypeIndexes.IDC_ComputerRule && GlobalMethods.IsValidIP(value))
                {
                    ruleTypeIndex = RuleTypeIndexes.IDC_IPAddressRule;
                    ruleType = Properties.Resources.IDS_RuleNameIPAddress;
                }
                AddToList(new DeployAgentRule { IsException = isException, RuleTypeIndex = ruleTypeIndex, RuleType = ruleType, RuleValue = value });
            }
        }

        /// <summary>
        /// The list box shows the rule type name, a colon and a space, then the value.
        /// </summary>
        private void AddToList(DeployAgentRule rule)
        {
            (rule.IsException ? listExceptRules : listUsedRules).Add(rule);
            (rule.IsException ? lbExceptRules : lbUsedRules).Items.Add(rule.RuleType + ": " + rule.RuleValue);
        }

        private void AddRule(bool isException)
        {
            // The rule dialog starts with an empty type and value; the exception flag picks
            // LogicalRuleType, and cancelling adds nothing.
            using (dlgTargetRuleProperties dlg = new dlgTargetRuleProperties("", "", isException ? LogicalRuleType.Exception : LogicalRuleType.Include))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    AddToList(new DeployAgentRule { IsException = isException, RuleTypeIndex = dlg.RuleTypeIndex, RuleType = dlg.RuleType, RuleValue = dlg.RuleValue });
            }
        }

        private static void RemoveRule(ListBox listBox, List<DeployAgentRule> rules)
        {
            // With no selection, SelectedIndex is -1 and nothing is removed; otherwise the same
            // index is dropped from the list and its box.
            int index = listBox.SelectedIndex;
            if (index < 0)
                return;
            rules.RemoveAt(index);
            listBox.Items.RemoveAt(index);
        }

        private void EditAlias()
        {
            // A null alias is passed to dlgAliasName as an empty string; cancelling leaves
            // AliasName unchanged.
            using (dlgAliasName dlg = new dlgAliasName(AliasName ?? string.Empty))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    AliasName = dlg.AliasName;
            }
        }
    }
}

/*
 * A text box that shows a grey italic hint while it holds no value and hides that hint from
 * callers. The Text property goes through SetText and GetText, which treat the custom HintText or
 * the default hint resource as empty. The focus handlers remove the default hint on Enter and put
 * it back on Leave when the box is blank.
 */
using System;
using System.Windows.Forms;
using ReporterFramework.Properties;
using NorveRio;

namespace ReporterFramework.CustomControls
{
    public partial class HintTextBox : UserControl
    {
        /// <summary>
        /// Used by SetText when it is non-empty, and GetText reads it too. Enter and Leave use only
        /// the default hint resource.
        /// </summary>
        public string HintText = "";

        /// <summary>
        /// Reads back "" while a hint is displayed. Setting it also sets the tooltip to the
        /// displayed text, which is the hint when the value is empty.
        /// </summary>
        public override string Text
        {
            get { return GetText(); }
            set {
                SetText(value);
                this.toolTipHintText.SetToolTip(this.txtValue, this.txtValue.Text);
            }
        }

        /// <summary>
        /// Declared without override, so it hides Control.Enabled and, through a HintTextBox
        /// reference, acts only on the inner text box.
        /// </summary>
        public bool Enabled
        {
            get { return this.txtValue.Enabled; }
            set { this.txtValue.Enabled = value; }
        }

        public bool ReadOnly
        {
            get { return this.txtValue.ReadOnly; }
            set { this.txtValue.ReadOnly = value; }
        }
        
        public HintTextBox()
        {
            InitializeComponent();
        }

        public delegate void TextChangedDelegate(string text);

        /// <summary>
        /// Raised with the raw text on every change of the inner box, including when a hint is
        /// written into it.
        /// </summary>
        public event TextChangedDelegate TextValueChanged;

        public void OnTextChanged(string text)
        {
            if (TextValueChanged != null)
            {
                TextValueChanged(text);
            }
        }

        private void SetText(string text)
        {
            try
            {
                if (String.IsNullOrEmpty(text))
                {
                    txtValue.ForeColor = System.Drawing.Color.Silver;
                    txtValue.Font = new System.Drawing.Font(txtValue.Font, System.Drawing.FontStyle.Italic);
                    txtValue.Text = String.IsNullOrEmpty(HintText) ? Resources.IDS_HintTypeValue : HintText;
                }
                else
                {
                    txtValue.ForeColor = System.Drawing.SystemColors.WindowText;
                    txtValue.Font = new System.Drawing.Font(txtValue.Font, System.Drawing.FontStyle.Regular);
                    txtValue.Text = text;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }
        }

        private string GetText()
        {
            try
            {
                // The comparison is case-sensitive here but case-insensitive in Enter. Typed text
                // equal to either hint reads as "".
                if (String.IsNullOrEmpty(txtValue.Text)
                    || String.Compare(txtValue.Text, Resources.IDS_HintTypeValue, false) == 0
                    || (!String.IsNullOrEmpty(HintText) && String.Compare(txtValue.Text, HintText, false) == 0))
                {
                    return "";
                }
                else
                {
                    return txtValue.Text;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
                return "";
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            
            OnTextChanged(txtValue.Text);
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            // Clears only the default hint, so a custom HintText stays in the box when it gains
            // focus.
            if (String.Compare(txtValue.Text,Resources.IDS_HintTypeValue, true) == 0)
            {
                txtValue.ForeColor = System.Drawing.SystemColors.WindowText;
                txtValue.Font = new System.Drawing.Font(txtValue.Font, System.Drawing.FontStyle.Regular);
                txtValue.Text = "";
            }
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            // Whitespace-only text counts as blank and is replaced with the default hint, not with
            // HintText.
            if (String.IsNullOrEmpty(txtValue.Text.Trim()))
            {
                txtValue.ForeColor = System.Drawing.Color.Silver;
                txtValue.Font = new System.Drawing.Font(txtValue.Font, System.Drawing.FontStyle.Italic);
                txtValue.Text = Resources.IDS_HintTypeValue;
            }
        }

    }
}

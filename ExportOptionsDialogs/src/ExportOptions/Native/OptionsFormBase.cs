/*
 * Builds the frame the option dialogs share: a two-column table of label and editor rows at the
 * top and a button bar at the bottom. Derived forms add their rows through AddRow or AddCombo
 * before the form loads. OnLoad sizes the window to those rows, and closing with OK calls
 * ApplyValues.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExportOptionsDialogs.ExportOptions.Native {
    /// <summary>
    /// Frame of the option dialogs: labelled editors in rows over OK and Cancel. ApplyValues runs
    /// only when the dialog is closed with OK.
    /// </summary>
    public abstract class OptionsFormBase : Form {
        /// <summary>
        /// With two columns, each AddRow call fills one row with its label on the left and its
        /// editor on the right.
        /// </summary>
        readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        protected OptionsFormBase(string caption) {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Padding = new Padding(8);
            // Setting DialogResult on a button closes the form with that result, which
            // OnFormClosing then reads.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // The flow runs right to left, so Cancel, added first, sits rightmost with OK to its
            // left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(buttons);
            Controls.Add(rows);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected T AddRow<T>(string label, T editor) where T : Control {
            rows.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            editor.Width = 200;
            rows.Controls.Add(editor);
            return editor;
        }

        /// <summary>A read-only list of combo items shown by their Text, opened on the first that isSelected accepts.</summary>
        protected ComboBox AddCombo<T>(string label, IEnumerable<T> items, Func<T, bool> isSelected) {
            ComboBox combo = AddRow(label, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Text" });
            foreach (T item in items) {
                combo.Items.Add(item);
                // Only the first match is selected; with no match SelectedItem stays null.
                if (combo.SelectedItem == null && isSelected(item))
                    combo.SelectedItem = item;
            }
            return combo;
        }

        protected abstract void ApplyValues();

        // Sized to the rows the derived form added.
        protected override void OnLoad(System.EventArgs e) {
            // For example, rows of 300×120, buttons 30 high and padding 8 give a client size of
            // 316×166.
            ClientSize = new System.Drawing.Size(rows.PreferredSize.Width + Padding.Horizontal, rows.PreferredSize.Height + buttons.PreferredSize.Height + Padding.Vertical);
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Cancel or any other result skips ApplyValues, so no edits are kept.
            if (DialogResult == DialogResult.OK)
                ApplyValues();
            base.OnFormClosing(e);
        }
    }
}

/*
 * Builds and clears two-column label tables in a TableLayoutPanel. AddTableRow grows the table by
 * one fixed-height row and fills it with a bold name label and a value label. RemoveAdditionalRows
 * trims the table back to its first row, and RemoveAllRows empties it. Each method sets RowCount
 * to match the RowStyles it adds or removes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AnalyzeCatSystemInformation.Utils
{
    static class GlobalMethods
    {
        public static Label AddTableRow(String FieldName, String FieldValue, TableLayoutPanel tableLayoutPanelDetails)
        {
            // The new row's index is the old RowCount, e.g. a table with RowCount 3 becomes 4 and
            // both labels go into row 3.
            tableLayoutPanelDetails.RowCount += 1;

            int DeletePosition = tableLayoutPanelDetails.RowCount - 1;

            RowStyle rowStyle = new RowStyle(SizeType.Absolute, 20F);
            tableLayoutPanelDetails.RowStyles.Add(rowStyle);

            Label labelFieldName = new Label();
            labelFieldName.AutoSize = true;
            labelFieldName.Font = new System.Drawing.Font(labelFieldName.Font, System.Drawing.FontStyle.Bold);
            labelFieldName.Text = FieldName;
            labelFieldName.Margin = new Padding(3, 3, 3, 3);
            tableLayoutPanelDetails.Controls.Add(labelFieldName, 0, DeletePosition);
            Label labelFieldValue = new Label();
            labelFieldValue.AutoSize = true;
            labelFieldValue.Text = FieldValue;
            labelFieldValue.Margin = new Padding(3, 3, 3, 3);

            tableLayoutPanelDetails.Controls.Add(labelFieldValue, 1, DeletePosition);

            // Returns the value label so the caller can change its text later without looking it
            // up.
            return labelFieldValue;
        }

        public static void RemoveAdditionalRows(TableLayoutPanel tableLayoutPanelDetails, int DeletePosition)
        {
            // DeletePosition here is a control index, not a row index: controls after it are
            // removed, so passing 1 keeps the first two controls, one name/value pair. Row styles
            // after the first are dropped and RowCount becomes what is left, 1 or 0.
            for (int i = tableLayoutPanelDetails.Controls.Count - 1; i > DeletePosition; i--)
            {
                tableLayoutPanelDetails.Controls.RemoveAt(i);
            }

            for (int i = tableLayoutPanelDetails.RowStyles.Count - 1; i > 0; i--)
            {
                tableLayoutPanelDetails.RowStyles.RemoveAt(i);
            }

            tableLayoutPanelDetails.RowCount = tableLayoutPanelDetails.RowStyles.Count;
        }

        public static void RemoveAllRows(TableLayoutPanel tableLayoutPanelDetails)
        {
            for (int i = tableLayoutPanelDetails.Controls.Count - 1; i >= 0; i--)
            {
                tableLayoutPanelDetails.Controls.RemoveAt(i);
            }

            for (int i = tableLayoutPanelDetails.RowStyles.Count - 1; i >= 0; i--)
            {
                tableLayoutPanelDetails.RowStyles.RemoveAt(i);
            }

            tableLayoutPanelDetails.RowCount = tableLayoutPanelDetails.RowStyles.Count;
        }
    }
}

/*
 * Reads and writes a report filter value of the form "index#date" through this dialog.
 * LoadSettings lists every entry of the filter's Values except the last, then parses the stored
 * value: an index within that list selects a predefined period, anything else switches to a custom
 * date. GetSettings writes the choice back in the same format. The two radio handlers keep exactly
 * one of the combo box and the date picker enabled. Every method logs and swallows exceptions
 * instead of propagating them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorveRio;


using ReporterOP;

namespace HistoryOverview
{
    public partial class HistorySettingsDlg : Form
    {
        public HistorySettingsDlg()
        {
            InitializeComponent();
            // Future dates cannot be picked; the picker stays disabled until the custom option is
            // checked.
            datePicker.MaxDate = DateTime.Now;
            datePicker.Enabled = false;
        }

        public void LoadSettings(ReportFilter repFilter)
        {
            try
            {
                cmbPeriod.Items.Clear();
                // The last entry of Values is left out, and its index means "custom": with 4
                // values the combo holds indexes 0 to 2, and a stored 3 selects the date picker.
                for (int i = 0; i < repFilter.Values.Count() - 1; i++)
                {
                    cmbPeriod.Items.Add(repFilter.Values[i]);
                }

                // If Values has fewer than two entries the combo is empty, so this throws and the
                // catch below logs it.
                cmbPeriod.SelectedIndex = 0;

                string[] aFilterValues = repFilter.Value.Split('#');
                int iSelectedPeriod = 0;
                if (aFilterValues.Count() > 0)
                {
                    // An unparseable index falls back to 0, the first predefined period.
                    if (!int.TryParse(aFilterValues[0], out iSelectedPeriod))
                    {
                        iSelectedPeriod = 0;
                    }
                }
                else
                {
                    iSelectedPeriod = 0;
                }

                if (iSelectedPeriod < repFilter.Values.Count() - 1)
                {
                    rdPredefinedType.Checked = true;
                    cmbPeriod.SelectedIndex = iSelectedPeriod;
                }
                else
                {
                    rdCustomType.Checked = true;
                    DateTime CustomDate;
                    if (aFilterValues.Count() >= 2)
                    {
                        if (!DateTime.TryParse(aFilterValues[1], out CustomDate))
                        {
                            // A missing or unparseable date defaults to one day before now.
                            CustomDate = DateTime.Now.AddDays(-1);
                        }
                    }
                    else
                    {
                        CustomDate = DateTime.Now.AddDays(-1);
                    }

                    datePicker.Value = CustomDate;
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }


        }


        public void GetSettings(ReportFilter repFilter)
        {
            try
            {
                string sFilterValue = "";
                if (rdPredefinedType.Checked == true)
                {
                    sFilterValue = cmbPeriod.SelectedIndex.ToString() + "#";
                }
                else
                {
                    // The combo's item count equals the last Values index, which LoadSettings
                    // reads back as the custom option; the date uses the current culture's format.
                    sFilterValue = cmbPeriod.Items.Count.ToString() + "#" + datePicker.Value.ToString();
                }

                repFilter.Value = sFilterValue;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

        }

        private void rdPredefinedType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both handlers fire when the selection moves between the radios, and each sets
                // both controls, so the end state matches whichever radio is checked.
                cmbPeriod.Enabled = rdPredefinedType.Checked;
                datePicker.Enabled = !rdPredefinedType.Checked;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

        }

        private void rdCustomType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                datePicker.Enabled = rdCustomType.Checked;
                cmbPeriod.Enabled = !rdCustomType.Checked;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return;
            }

        }
    }
}

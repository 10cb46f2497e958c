/*
 * Property page where the user picks how much scan history to load and which scan sources to
 * monitor, stored as two integer properties through the ScheduleScanConfig object. On load it
 * reads both properties into the radio buttons, numeric boxes and check boxes, syncs which numeric
 * box is enabled, then clears IsDirty so the initial fill does not count as an edit. The
 * ValidateData handler rejects a state with no source checked, and the SaveData handler writes the
 * controls back. The history setting packs three modes into one signed integer: zero for all,
 * positive for a scan count, negative for the numericEarlier value shown beside the days label.
 */
using System;
using System.Windows.Forms;
using CommonUtils.PropertyPage;
using NorveRio;




namespace SchedScanOperations
{
    public partial class CustomizeView : PropertyPageBase
    {
        //====================================================================
        // Constructor, initialization

        public CustomizeView()
        {
            InitializeComponent();
        }


        //====================================================================
        // Internal methods

        //--------------------------------------------------------------------
        /// <summary>
        /// Load all settings for UI for interpretation and display.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                CRMIMODULELib.ScheduleScanConfig databaseConfig = new CRMIMODULELib.ScheduleScanConfigClass();

                // Initialize the day controls
                int numberDays;
                // TryParse leaves numberDays at 0 when the text is missing or not numeric, so
                // unreadable data falls back to the All option.
                int.TryParse(databaseConfig.GetProperty("NumberOfOldScansToLoad"), out numberDays);
                if (numberDays == 0)
                {
                    rbAll.Checked = true;
                }
                else if (numberDays > 0)
                {
                    // A value outside the designer's 1 to 500 range makes NumericUpDown throw
                    // ArgumentOutOfRangeException; the catch below logs it and the scan-type
                    // controls keep their designer defaults.
                    numericLast.Value = numberDays;
                    rbOnlyLastX.Checked = true;
                }
                else
                {
                    // A stored -30, for example, selects the earlier option with 30 in the box,
                    // whose range is 1 to 999.
                    numericEarlier.Value = Math.Abs(numberDays);
                    rbEarlier.Checked = true;
                }

                // Initialize the scan type controls
                int types;
                int.TryParse(databaseConfig.GetProperty("TypesOfScanToMonitor"), out types);
                // Zero, including a failed parse, leaves the designer defaults: interactive and
                // scheduled checked, agent unchecked.
                if (types != 0)
                {
                    // Enum.Parse on a numeric string accepts any integer, so undefined bits pass
                    // through; each check box reads only its own flag.
                    ScanTypes st = (ScanTypes)Enum.Parse(typeof(ScanTypes), types.ToString());
                    ckInteractive.Checked = (st & ScanTypes.Interactive) > 0;
                    ckScheduledScans.Checked = (st & ScanTypes.Scheduled) > 0;
                    ckAgent.Checked = (st & ScanTypes.Agent) > 0;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        //--------------------------------------------------------------------
        private bool ValidateSettings()
        {
            // if none are checked, user must be warned about what will be reported (interactive, scheduled, agent)
            return (ckAgent.Checked || ckInteractive.Checked || ckScheduledScans.Checked);
        }


        //--------------------------------------------------------------------
        /// <summary>
        /// Saves user settings from the UI to the database.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // Save the day controls
                int numberDays;
                // CheckedChanged keeps exactly one of the three radio buttons checked, so the
                // final branch means rbEarlier.
                if (rbAll.Checked)
                {
                    numberDays = 0;
                }
                else if (rbOnlyLastX.Checked)
                {
                    numberDays = (int)numericLast.Value;
                }
                else
                {
                    // Negated so LoadSettings can tell a day count from a scan count, e.g. 30 days
                    // is stored as -30.
                    numberDays = (int)numericEarlier.Value * -1;
                }

                // Save the scan type controls
                ScanTypes types = ScanTypes.None;
                if (ckInteractive.Checked)
                {
                    types |= ScanTypes.Interactive;
                }
                if (ckScheduledScans.Checked)
                {
                    types |= ScanTypes.Scheduled;
                }
                if (ckAgent.Checked)
                {
                    types |= ScanTypes.Agent;
                }

                CRMIMODULELib.ScheduleScanConfig databaseConfig = new CRMIMODULELib.ScheduleScanConfigClass();

                databaseConfig.SetProperty("NumberOfOldScansToLoad", numberDays.ToString());
                // Stored as the integer value of the combined flags; ScanTypes.None results when
                // no box is checked.
                databaseConfig.SetProperty("TypesOfScanToMonitor", ((int)types).ToString());
                databaseConfig.SaveUpdates();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #region Event Handlers

        //====================================================================
        // Event Handlers

        //--------------------------------------------------------------------
        private void CheckedChanged(object sender, EventArgs e)
        {
            // The three radio buttons sit in different containers, so WinForms does not uncheck
            // them as a group; each branch clears the other two by hand.
            if ((sender == rbAll) && (rbAll.Checked))
            {
                rbEarlier.Checked = false;
                rbOnlyLastX.Checked = false;
            }

            if ((sender == rbEarlier) && (rbEarlier.Checked))
            {
                rbAll.Checked = false;
                rbOnlyLastX.Checked = false;
            }

            if ((sender == rbOnlyLastX) && (rbOnlyLastX.Checked))
            {
                rbAll.Checked = false;
                rbEarlier.Checked = false;
            }

            // Runs for every sender, including the check boxes and the null sender from the load
            // path, so the numeric boxes always follow the selected radio button.
            numericEarlier.Enabled = rbEarlier.Checked;
            numericLast.Enabled = rbOnlyLastX.Checked;

            IsDirty = true;
        }


        //--------------------------------------------------------------------
        private void CustomizeView_Load(object sender, EventArgs e)
        {
            LoadSettings();
            // Called with a null sender only to run the enable step for the loaded radio state;
            // this and the Checked assignments in LoadSettings set IsDirty, which the next line
            // undoes.
            CheckedChanged(null, new EventArgs());
            IsDirty = false;
        }


        //--------------------------------------------------------------------
        private void CustomizeView_SaveData(bool isNew, PropertyPageBase sender)
        {
            // Save the actual data
            SaveSettings();
        }


        //--------------------------------------------------------------------
        private bool CustomizeView_ValidateData()
        {
            // return true if controls are valid
            return ValidateSettings();
        }


        //--------------------------------------------------------------------
        private void UIChanged(object sender, EventArgs e)
        {
            // Used by the numeric boxes and the interactive check box; it marks the page dirty
            // without resyncing the radio state.
            IsDirty = true;
        }
        #endregion
    }
}

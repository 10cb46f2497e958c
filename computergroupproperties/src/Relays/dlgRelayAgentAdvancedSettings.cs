/*
 * Edits the cache directory, port and serve address of a RelaysData object through a modal form.
 * The constructor that takes the object copies its values into the text boxes. OK runs
 * ValidateData, and only when every check passes does SaveData write the boxes back into that same
 * object and close the form with DialogResult.OK. Cancel closes without writing, so the object
 * keeps its values.
 */
using System;
using System.Windows.Forms;
using computergroupproperties.Properties;

namespace computergroupproperties.Relays
{
    internal partial class dlgRelayAgentAdvancedSettings : Form
    {
        /// <summary>
        /// Set only by the constructor that takes data, and every other method reads it, so that
        /// constructor must be the one used.
        /// </summary>
        private RelaysData relayData;

        public dlgRelayAgentAdvancedSettings()
        {
            InitializeComponent();
        }

        public dlgRelayAgentAdvancedSettings(RelaysData relayData) : this()
        {
            this.relayData = relayData;
            LoadData();
        }

        private void LoadData()
        {
            tbCachingDirectory.Text = relayData.CacheDirectory;
            tbPortWhereToServe.Text = relayData.PortToUse.ToString();
            tbAddressWhereToServe.Text = relayData.AddressWhereToServe;

        }

        private void SaveData()
        {
            relayData.CacheDirectory = tbCachingDirectory.Text;
            // ValidateData has already confirmed the text parses as a ushort, so "8080" arrives
            // here and "70000" was rejected there.
            relayData.PortToUse = ushort.Parse(tbPortWhereToServe.Text);
            relayData.AddressWhereToServe = tbAddressWhereToServe.Text;
        }

        private bool ValidateData()
        {
            bool retVal = true;

            // validate CacheDirectory is not empty
            if (string.IsNullOrEmpty(tbCachingDirectory.Text))
            {
                tbCachingDirectory.Select();
                MessageBox.Show(Resources.IDS_RelayMsg_CacheDirValidationFailed);
                retVal = false;
            }

            // validate PortToUse is uSHORT
            ushort port;
            // Each check runs only if the earlier ones passed, so at most one message box appears
            // and focus lands on the first bad field.
            if (retVal
                &&
                !ushort.TryParse(tbPortWhereToServe.Text, out port))
            {
                tbPortWhereToServe.Select();
                MessageBox.Show(Resources.IDS_RelayMsg_PortValidationFailed);
                retVal = false;
            }

            // validate AddressWhereToServe is not empty
            if (retVal
                &&
                string.IsNullOrEmpty(tbAddressWhereToServe.Text))
            {
                tbAddressWhereToServe.Select();
                MessageBox.Show(Resources.IDS_RelayMsg_AddressValidationFailed);
                retVal = false;
            }

            return retVal;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                SaveData();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDefaultAddress_Click(object sender, EventArgs e)
        {
            // Overwrites the typed address; nothing reaches relayData until OK passes validation.
            tbAddressWhereToServe.Text = relayData.BestAddressWhereToServe;
        }
    }
}

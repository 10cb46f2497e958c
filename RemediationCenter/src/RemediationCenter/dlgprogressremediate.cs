namespace RemediationCenter
{
    using System.Windows.Forms;
    
    /// <summary>
    ///  This class is the progress dialog used to show the progress during
    ///  the Remediation of the current metabase of CNC being processed.
    /// </summary>
	public partial class dlgProgressRemediate : System.Windows.Forms.Form
	{
        #region Data member
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
        private System.Windows.Forms.Label lblProgressDescription;
        #endregion
        #region Public interface
        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of the string describing the progress
        /// of the work done. The string displays on the description label
        /// under the progress bar
        /// </summary>
        public string ProgressDescription
        {
            // Text that is too long for the label is cut off with an ellipsis.
            set { this.lblProgressDescription.Text = value; }
            get { return this.lblProgressDescription.Text; }
        }

        /// <summary>
        /// This property encapsulates the operation to access the data
        /// member which keeps track of the progress bar position
        /// </summary>
        public int ProgressPosition
        {
            // The value is written through EditValue and read back through Position.
            set { this.pgbProgress.EditValue = value; }
            get { return this.pgbProgress.Position; }
        }
        #endregion
        #region Constructors and Destructors
        /// <summary>
		/// Form constructor
		/// </summary>
        public dlgProgressRemediate()
		{
			// Required for Windows Form Designer support
            //
			this.InitializeComponent();
        }
        #endregion
	}
}

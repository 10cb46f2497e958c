namespace computergroupproperties.Relays
{
   partial class dlgConfirmRelayRemoval
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConfirmRelayRemoval));
         this.pbHeaderLogo = new System.Windows.Forms.PictureBox();
         this.lblHeaderText = new System.Windows.Forms.Label();
         this.lblHeaderSepartor = new System.Windows.Forms.Label();
         this.lblCachingDir = new System.Windows.Forms.Label();
         this.dgvMain = new DevExpress.XtraGrid.GridControl();
         this.gridComputersListing = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemImageComboBoxOS = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
         this.imageListOperatingSystems = new System.Windows.Forms.ImageList();
         this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colComputerIndex = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colComputerID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.tableLayoutNote = new System.Windows.Forms.TableLayoutPanel();
         this.lblNoteField = new System.Windows.Forms.Label();
         this.lblNoteValue = new System.Windows.Forms.Label();
         this.btnRemove = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         ((System.ComponentModel.ISupportInitialize)(this.pbHeaderLogo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridComputersListing)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxOS)).BeginInit();
         this.tableLayoutNote.SuspendLayout();
         this.SuspendLayout();
         // 
         // pbHeaderLogo
         // 
         resources.ApplyResources(this.pbHeaderLogo, "pbHeaderLogo");
         this.pbHeaderLogo.Name = "pbHeaderLogo";
         this.pbHeaderLogo.TabStop = false;
         // 
         // lblHeaderText
         // 
         resources.ApplyResources(this.lblHeaderText, "lblHeaderText");
         this.lblHeaderText.Name = "lblHeaderText";
         // 
         // lblHeaderSepartor
         // 
         resources.ApplyResources(this.lblHeaderSepartor, "lblHeaderSepartor");
         this.lblHeaderSepartor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblHeaderSepartor.Name = "lblHeaderSepartor";
         // 
         // lblCachingDir
         // 
         resources.ApplyResources(this.lblCachingDir, "lblCachingDir");
         this.lblCachingDir.Name = "lblCachingDir";
         // 
         // dgvMain
         // 
         resources.ApplyResources(this.dgvMain, "dgvMain");
         this.dgvMain.LookAndFeel.SkinName = "iMaginary";
         this.dgvMain.MainView = this.gridComputersListing;
         this.dgvMain.Name = "dgvMain";
         this.dgvMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxOS});
         this.dgvMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridComputersListing});
         // 
         // gridComputersListing
         // 
         this.gridComputersListing.Appearance.FooterPanel.Options.UseTextOptions = true;
         this.gridComputersListing.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         this.gridComputersListing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colHost,
            this.colComputerIndex,
            this.colComputerID});
         this.gridComputersListing.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
         this.gridComputersListing.GridControl = this.dgvMain;
         this.gridComputersListing.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridComputersListing.GroupSummary"))), resources.GetString("gridComputersListing.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridComputersListing.GroupSummary2"))), resources.GetString("gridComputersListing.GroupSummary3"))});
         this.gridComputersListing.Name = "gridComputersListing";
         this.gridComputersListing.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
         this.gridComputersListing.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
         this.gridComputersListing.OptionsBehavior.AutoSelectAllInEditor = false;
         this.gridComputersListing.OptionsBehavior.Editable = false;
         this.gridComputersListing.OptionsCustomization.AllowGroup = false;
         this.gridComputersListing.OptionsNavigation.AutoMoveRowFocus = false;
         this.gridComputersListing.OptionsNavigation.UseTabKey = false;
         this.gridComputersListing.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gridComputersListing.OptionsView.ColumnAutoWidth = false;
         this.gridComputersListing.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
         this.gridComputersListing.OptionsView.ShowFooter = true;
         this.gridComputersListing.OptionsView.ShowGroupPanel = false;
         this.gridComputersListing.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
         this.gridComputersListing.OptionsView.ShowIndicator = false;
         // 
         // colImageIndex
         // 
         this.colImageIndex.ColumnEdit = this.repositoryItemImageComboBoxOS;
         this.colImageIndex.FieldName = "ImageIndex";
         this.colImageIndex.Name = "colImageIndex";
         this.colImageIndex.OptionsColumn.AllowEdit = false;
         this.colImageIndex.OptionsColumn.AllowFocus = false;
         this.colImageIndex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
         this.colImageIndex.OptionsColumn.AllowIncrementalSearch = false;
         this.colImageIndex.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
         this.colImageIndex.OptionsColumn.AllowMove = false;
         this.colImageIndex.OptionsColumn.AllowShowHide = false;
         this.colImageIndex.OptionsColumn.AllowSize = false;
         this.colImageIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
         this.colImageIndex.OptionsColumn.FixedWidth = true;
         this.colImageIndex.OptionsColumn.ReadOnly = true;
         this.colImageIndex.OptionsColumn.ShowCaption = false;
         this.colImageIndex.OptionsColumn.ShowInCustomizationForm = false;
         this.colImageIndex.OptionsColumn.TabStop = false;
         this.colImageIndex.OptionsFilter.AllowAutoFilter = false;
         this.colImageIndex.OptionsFilter.AllowFilter = false;
         this.colImageIndex.OptionsFilter.ImmediateUpdateAutoFilter = false;
         resources.ApplyResources(this.colImageIndex, "colImageIndex");
         // 
         // repositoryItemImageComboBoxOS
         // 
         this.repositoryItemImageComboBoxOS.AllowFocused = false;
         resources.ApplyResources(this.repositoryItemImageComboBoxOS, "repositoryItemImageComboBoxOS");
         this.repositoryItemImageComboBoxOS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxOS.Buttons"))))});
         this.repositoryItemImageComboBoxOS.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items"), resources.GetObject("repositoryItemImageComboBoxOS.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items3"), resources.GetObject("repositoryItemImageComboBoxOS.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items6"), resources.GetObject("repositoryItemImageComboBoxOS.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items9"), resources.GetObject("repositoryItemImageComboBoxOS.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items12"), resources.GetObject("repositoryItemImageComboBoxOS.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items15"), resources.GetObject("repositoryItemImageComboBoxOS.Items16"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items18"), resources.GetObject("repositoryItemImageComboBoxOS.Items19"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items21"), resources.GetObject("repositoryItemImageComboBoxOS.Items22"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items24"), resources.GetObject("repositoryItemImageComboBoxOS.Items25"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items27"), resources.GetObject("repositoryItemImageComboBoxOS.Items28"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items30"), resources.GetObject("repositoryItemImageComboBoxOS.Items31"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items33"), resources.GetObject("repositoryItemImageComboBoxOS.Items34"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items36"), resources.GetObject("repositoryItemImageComboBoxOS.Items37"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items39"), resources.GetObject("repositoryItemImageComboBoxOS.Items40"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items42"), resources.GetObject("repositoryItemImageComboBoxOS.Items43"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items45"), resources.GetObject("repositoryItemImageComboBoxOS.Items46"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items48"), resources.GetObject("repositoryItemImageComboBoxOS.Items49"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items51"), resources.GetObject("repositoryItemImageComboBoxOS.Items52"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items54"), resources.GetObject("repositoryItemImageComboBoxOS.Items55"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items57"), resources.GetObject("repositoryItemImageComboBoxOS.Items58"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items60"), resources.GetObject("repositoryItemImageComboBoxOS.Items61"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items63"), resources.GetObject("repositoryItemImageComboBoxOS.Items64"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items66"), resources.GetObject("repositoryItemImageComboBoxOS.Items67"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items69"), resources.GetObject("repositoryItemImageComboBoxOS.Items70"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items72"), resources.GetObject("repositoryItemImageComboBoxOS.Items73"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items75"), resources.GetObject("repositoryItemImageComboBoxOS.Items76"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items78"), resources.GetObject("repositoryItemImageComboBoxOS.Items79"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items81"), resources.GetObject("repositoryItemImageComboBoxOS.Items82"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items83")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items84"), resources.GetObject("repositoryItemImageComboBoxOS.Items85"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items86")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxOS.Items87"), resources.GetObject("repositoryItemImageComboBoxOS.Items88"), ((int)(resources.GetObject("repositoryItemImageComboBoxOS.Items89"))))});
         this.repositoryItemImageComboBoxOS.Name = "repositoryItemImageComboBoxOS";
         this.repositoryItemImageComboBoxOS.ReadOnly = true;
         this.repositoryItemImageComboBoxOS.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
         this.repositoryItemImageComboBoxOS.SmallImages = this.imageListOperatingSystems;
         // 
         // imageListOperatingSystems
         // 
         this.imageListOperatingSystems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOperatingSystems.ImageStream")));
         this.imageListOperatingSystems.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListOperatingSystems.Images.SetKeyName(0, "NetworkComputer_16x16.ico");
         this.imageListOperatingSystems.Images.SetKeyName(1, "01.oswin9x.gif");
         this.imageListOperatingSystems.Images.SetKeyName(2, "02.oswinme.gif");
         this.imageListOperatingSystems.Images.SetKeyName(3, "03.oswinnt.gif");
         this.imageListOperatingSystems.Images.SetKeyName(4, "04.oswin2k.gif");
         this.imageListOperatingSystems.Images.SetKeyName(5, "05.oswinxp.gif");
         this.imageListOperatingSystems.Images.SetKeyName(6, "06.oswin2k3.gif");
         this.imageListOperatingSystems.Images.SetKeyName(7, "07.oswinvista.gif");
         this.imageListOperatingSystems.Images.SetKeyName(8, "08.oswindows2008.gif");
         this.imageListOperatingSystems.Images.SetKeyName(9, "09.oswindows7.gif");
         this.imageListOperatingSystems.Images.SetKeyName(10, "10.osredhat.gif");
         this.imageListOperatingSystems.Images.SetKeyName(11, "11.ossun.gif");
         this.imageListOperatingSystems.Images.SetKeyName(12, "12.osmac.gif");
         this.imageListOperatingSystems.Images.SetKeyName(13, "13.osnovell.gif");
         this.imageListOperatingSystems.Images.SetKeyName(14, "14.osfedora.gif");
         this.imageListOperatingSystems.Images.SetKeyName(15, "15.ossuse.gif");
         this.imageListOperatingSystems.Images.SetKeyName(16, "16.osmandriva.gif");
         this.imageListOperatingSystems.Images.SetKeyName(17, "17.ospclinuxos.gif");
         this.imageListOperatingSystems.Images.SetKeyName(18, "18.osdebian.gif");
         this.imageListOperatingSystems.Images.SetKeyName(19, "19.osubuntu.gif");
         this.imageListOperatingSystems.Images.SetKeyName(20, "20.osgentoo.gif");
         this.imageListOperatingSystems.Images.SetKeyName(21, "21.osslack.gif");
         this.imageListOperatingSystems.Images.SetKeyName(22, "22.osfreebsd.gif");
         this.imageListOperatingSystems.Images.SetKeyName(23, "23.osopenbsd.gif");
         this.imageListOperatingSystems.Images.SetKeyName(24, "24.osnetbsd.gif");
         this.imageListOperatingSystems.Images.SetKeyName(25, "25.oscentos.gif");
         this.imageListOperatingSystems.Images.SetKeyName(26, "26.osfrugalware.gif");
         this.imageListOperatingSystems.Images.SetKeyName(27, "27.osknoppix.gif");
         this.imageListOperatingSystems.Images.SetKeyName(28, "28.osunix.gif");
         this.imageListOperatingSystems.Images.SetKeyName(29, "cisco.gif");
         this.imageListOperatingSystems.Images.SetKeyName(30, "oswindows8.png");
         this.imageListOperatingSystems.Images.SetKeyName(31, "osandroid.ico");
         this.imageListOperatingSystems.Images.SetKeyName(32, "osios.png");
         this.imageListOperatingSystems.Images.SetKeyName(33, "oswinphone.ico");
         this.imageListOperatingSystems.Images.SetKeyName(34, "29.osoraclelinux.gif");
         // 
         // colHost
         // 
         this.colHost.AppearanceCell.Options.UseTextOptions = true;
         this.colHost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         this.colHost.AppearanceHeader.Options.UseTextOptions = true;
         this.colHost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         resources.ApplyResources(this.colHost, "colHost");
         this.colHost.FieldName = "ComputerName";
         this.colHost.Name = "colHost";
         this.colHost.OptionsColumn.AllowEdit = false;
         this.colHost.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
         this.colHost.OptionsColumn.AllowIncrementalSearch = false;
         this.colHost.OptionsColumn.AllowShowHide = false;
         this.colHost.OptionsColumn.ReadOnly = true;
         this.colHost.OptionsColumn.ShowInCustomizationForm = false;
         this.colHost.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
         this.colHost.OptionsFilter.ImmediateUpdateAutoFilter = false;
         this.colHost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colHost.Summary"))), resources.GetString("colHost.Summary1"), resources.GetString("colHost.Summary2"))});
         this.colHost.UnboundType = DevExpress.Data.UnboundColumnType.String;
         // 
         // colComputerIndex
         // 
         resources.ApplyResources(this.colComputerIndex, "colComputerIndex");
         this.colComputerIndex.FieldName = "ComputerIndex";
         this.colComputerIndex.Name = "colComputerIndex";
         this.colComputerIndex.OptionsColumn.AllowEdit = false;
         this.colComputerIndex.OptionsColumn.AllowFocus = false;
         this.colComputerIndex.OptionsColumn.AllowIncrementalSearch = false;
         this.colComputerIndex.OptionsColumn.AllowShowHide = false;
         this.colComputerIndex.OptionsColumn.ShowInCustomizationForm = false;
         this.colComputerIndex.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
         // 
         // colComputerID
         // 
         resources.ApplyResources(this.colComputerID, "colComputerID");
         this.colComputerID.FieldName = "ComputerID";
         this.colComputerID.Name = "colComputerID";
         this.colComputerID.OptionsColumn.ShowInCustomizationForm = false;
         // 
         // tableLayoutNote
         // 
         resources.ApplyResources(this.tableLayoutNote, "tableLayoutNote");
         this.tableLayoutNote.Controls.Add(this.lblNoteField, 0, 0);
         this.tableLayoutNote.Controls.Add(this.lblNoteValue, 1, 0);
         this.tableLayoutNote.Name = "tableLayoutNote";
         // 
         // lblNoteField
         // 
         resources.ApplyResources(this.lblNoteField, "lblNoteField");
         this.lblNoteField.Name = "lblNoteField";
         // 
         // lblNoteValue
         // 
         resources.ApplyResources(this.lblNoteValue, "lblNoteValue");
         this.lblNoteValue.Name = "lblNoteValue";
         // 
         // btnRemove
         // 
         this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.OK;
         resources.ApplyResources(this.btnRemove, "btnRemove");
         this.btnRemove.Name = "btnRemove";
         this.btnRemove.UseVisualStyleBackColor = true;
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         resources.ApplyResources(this.btnCancel, "btnCancel");
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // dlgConfirmRelayRemoval
         // 
         this.AcceptButton = this.btnRemove;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnRemove);
         this.Controls.Add(this.tableLayoutNote);
         this.Controls.Add(this.dgvMain);
         this.Controls.Add(this.lblCachingDir);
         this.Controls.Add(this.lblHeaderSepartor);
         this.Controls.Add(this.pbHeaderLogo);
         this.Controls.Add(this.lblHeaderText);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "dlgConfirmRelayRemoval";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         ((System.ComponentModel.ISupportInitialize)(this.pbHeaderLogo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridComputersListing)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxOS)).EndInit();
         this.tableLayoutNote.ResumeLayout(false);
         this.tableLayoutNote.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private System.Windows.Forms.PictureBox pbHeaderLogo;
      private System.Windows.Forms.Label lblHeaderText;
      private System.Windows.Forms.Label lblHeaderSepartor;
      private System.Windows.Forms.Label lblCachingDir;
      private DevExpress.XtraGrid.GridControl dgvMain;
      private DevExpress.XtraGrid.Views.Grid.GridView gridComputersListing;
      private DevExpress.XtraGrid.Columns.GridColumn colHost;
      private DevExpress.XtraGrid.Columns.GridColumn colComputerIndex;
      private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
      private DevExpress.XtraGrid.Columns.GridColumn colComputerID;
      private System.Windows.Forms.Label lblNoteField;
      private System.Windows.Forms.Label lblNoteValue;
      private System.Windows.Forms.Button btnRemove;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.ImageList imageListOperatingSystems;
      private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxOS;
      private System.Windows.Forms.TableLayoutPanel tableLayoutNote;
   }
}

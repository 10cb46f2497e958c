namespace Reports.DataBinds.SR08CompResultsDSTableAdapters {
    #region

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;

    using Reports.Properties;

    #endregion

    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [DataObjectAttribute(true)]
    [DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0." +
                       "0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DataTable1TableAdapter : Component {
        #region Fields

        private SqlDataAdapter _adapter;

        private SqlConnection _connection;

        private SqlTransaction _transaction;

        private SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        #endregion

        #region ctor

        [System.Diagnostics.DebuggerNonUserCode()]
        public DataTable1TableAdapter() {
            this.ClearBeforeFill = true;
        }

        #endregion

        #region Props

        [System.Diagnostics.DebuggerNonUserCode()]
        protected internal System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        #endregion

        #region Init Methods

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitAdapter() {
            this._adapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DataTable1";
            tableMapping.ColumnMappings.Add("Category", "Category");
            tableMapping.ColumnMappings.Add("Count", "Count");
            tableMapping.ColumnMappings.Add("CountSpecial", "CountSpecial");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitConnection() {
            this._connection = new System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = Settings.Default.DORVALIXScanResultsConnectionString;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitCommandCollection() {
            this._commandCollection = new System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText =
                @"SELECT        Category, Count, CountSpecial
FROM            (SELECT        TOP (1) '00' AS Category,
                                                        (SELECT        COUNT(UpdateID) AS Expr1
                                                          FROM            (SELECT        UpdateID, IsMissing, Severity, 
                                                                                                              (CASE [Severity] WHEN 'Critical' THEN 0 WHEN 'High' THEN 0 WHEN '' THEN 0 WHEN 'Important' THEN 0 WHEN 'Moderate' THEN
                                                                                                               1 WHEN 'Low' THEN 2 END) AS SeverityInt
                                                                                    FROM            Patches
                                                                                    WHERE        (IsMissing = 1) AND (ScanID =
                                                                                                                  (SELECT        Scan.ScanID
                                                                                                                    FROM            OverviewCategory INNER JOIN
                                                                                                                                              Scan ON Scan.ScanID = OverviewCategory.ScanIDOfActualResults
                                                                                                                    WHERE        (OverviewCategory.ResultsCategoryName = 'Vulnerabilities') AND (Scan.ComputerID = 1)))) AS Test1) AS Count,
                                                        (SELECT        COUNT(UpdateID) AS Expr1
                                                          FROM            (SELECT        UpdateID, IsMissing, Severity, 
                                                                                                              (CASE [Severity] WHEN 'Critical' THEN 0 WHEN 'High' THEN 0 WHEN '' THEN 0 WHEN 'Important' THEN 0 WHEN 'Moderate' THEN
                                                                                                               1 WHEN 'Low' THEN 2 END) AS SeverityInt
                                                                                    FROM            Patches AS Patches_6
                                                                                    WHERE        (IsMissing = 1) AND (ScanID =
                                                                                                                  (SELECT        Scan_17.ScanID
                                                                                                                    FROM            OverviewCategory AS OverviewCategory_17 INNER JOIN
                                                                                                                                              Scan AS Scan_17 ON Scan_17.ScanID = OverviewCategory_17.ScanIDOfActualResults
                                                                                                                    WHERE        (OverviewCategory_17.ResultsCategoryName = 'Vulnerabilities') AND (Scan_17.ComputerID = 1)))) 
                                                                                    AS Test1_17
                                                          WHERE        (SeverityInt < 3)) AS CountSpecial
                          FROM            Patches AS Patches_5
                          UNION
                          SELECT        TOP (1) '01' AS Category,
                                                       (SELECT        COUNT(AlertID) AS Expr1
                                                         FROM            (SELECT        AlertID, Level
                                                                                   FROM            Alert
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_16.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_16 INNER JOIN
                                                                                                                                             Scan AS Scan_16 ON Scan_16.ScanID = OverviewCategory_16.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_16.ResultsCategoryName = 'Vulnerabilities') AND (Scan_16.ComputerID = 1)))) 
                                                                                   AS Test1_16
                                                         WHERE        (Level < 3)) AS Count,
                                                       (SELECT        COUNT(AlertID) AS Expr1
                                                         FROM            (SELECT        AlertID, Level
                                                                                   FROM            Alert AS Alert_4
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_15.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_15 INNER JOIN
                                                                                                                                             Scan AS Scan_15 ON Scan_15.ScanID = OverviewCategory_15.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_15.ResultsCategoryName = 'Vulnerabilities') AND (Scan_15.ComputerID = 1)))) 
                                                                                   AS Test1_15
                                                         WHERE        (Level = 0)) AS CountSpecial
                          FROM            Alert AS Alert_3
                          UNION
                          SELECT        TOP (1) '02' AS Category,
                                                       (SELECT        COUNT(Name) AS Expr1
                                                         FROM            (SELECT        Name, Level
                                                                                   FROM            Alert AS Alert_2
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_14.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_14 INNER JOIN
                                                                                                                                             Scan AS Scan_14 ON Scan_14.ScanID = OverviewCategory_14.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_14.ResultsCategoryName = 'Vulnerabilities') AND (Scan_14.ComputerID = 1)))) 
                                                                                   AS Test1_14
                                                         WHERE        (Level = 3)) AS Count, 0 AS CountSpecial
                          FROM            Alert AS Alert_1
                          UNION
                          SELECT        TOP (1) '03' AS Category,
                                                       (SELECT        COUNT(AppsID) AS Expr1
                                                         FROM            (SELECT        AppsID, Unauthorized
                                                                                   FROM            AppsInstalled
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_13.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_13 INNER JOIN
                                                                                                                                             Scan AS Scan_13 ON Scan_13.ScanID = OverviewCategory_13.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_13.ResultsCategoryName = 'Software') AND (Scan_13.ComputerID = 1)))) AS Test1_13) 
                                                   AS Count,
                                                       (SELECT        COUNT(AppsID) AS Expr1
                                                         FROM            (SELECT        AppsID, Unauthorized
                                                                                   FROM            AppsInstalled AS AppsInstalled_2
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_12.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_12 INNER JOIN
                                                                                                                                             Scan AS Scan_12 ON Scan_12.ScanID = OverviewCategory_12.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_12.ResultsCategoryName = 'Software') AND (Scan_12.ComputerID = 1)))) 
                                                                                   AS Test1_12
                                                         WHERE        (Unauthorized = 1)) AS CountSpecial
                          FROM            AppsInstalled AS AppsInstalled_1
                          UNION
                          SELECT        TOP (1) '04' AS Category,
                                                       (SELECT        COUNT(PortsID) AS Expr1
                                                         FROM            (SELECT        PortsID
                                                                                   FROM            Ports
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_11.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_11 INNER JOIN
                                                                                                                                             Scan AS Scan_11 ON Scan_11.ScanID = OverviewCategory_11.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_11.ResultsCategoryName = 'TcpPorts') AND (Scan_11.ComputerID = 1)))) AS Test1_11) 
                                                   AS Count, 0 AS CountSpecial
                          FROM            Ports AS Ports_1
                          UNION
                          SELECT        TOP (1) '05' AS Category,
                                                       (SELECT        COUNT(SharesID) AS Expr1
                                                         FROM            (SELECT        SharesID
                                                                                   FROM            Shares
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_10.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_10 INNER JOIN
                                                                                                                                             Scan AS Scan_10 ON Scan_10.ScanID = OverviewCategory_10.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_10.ResultsCategoryName = 'Shares') AND (Scan_10.ComputerID = 1)))) AS Test1_10) 
                                                   AS Count, 0 AS CountSpecial
                          FROM            Shares AS Shares_1
                          UNION
                          SELECT        TOP (1) '06' AS Category,
                                                       (SELECT        COUNT(USBDevID) AS Expr1
                                                         FROM            (SELECT        USBDevID
                                                                                   FROM            USBDevices
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_9.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_9 INNER JOIN
                                                                                                                                             Scan AS Scan_9 ON Scan_9.ScanID = OverviewCategory_9.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_9.ResultsCategoryName = 'HardwareDevices') AND (Scan_9.ComputerID = 1)))) AS Test1_9) 
                                                   AS Count,
                                                       (SELECT        COUNT(USBDevID) AS Expr1
                                                         FROM            (SELECT        USBDevID, WhiteStatus
                                                                                   FROM            USBDevices AS USBDevices_2
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_8.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_8 INNER JOIN
                                                                                                                                             Scan AS Scan_8 ON Scan_8.ScanID = OverviewCategory_8.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_8.ResultsCategoryName = 'HardwareDevices') AND (Scan_8.ComputerID = 1)))) 
                                                                                   AS Test1_8
                                                         WHERE        (WhiteStatus = 1)) AS CountSpecial
                          FROM            USBDevices AS USBDevices_1
                          UNION
                          SELECT        TOP (1) '07' AS Category,
                                                       (SELECT        COUNT(WMINetID) AS Expr1
                                                         FROM            (SELECT        WMINetID
                                                                                   FROM            WMINet
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_7.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_7 INNER JOIN
                                                                                                                                             Scan AS Scan_7 ON Scan_7.ScanID = OverviewCategory_7.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_7.ResultsCategoryName = 'HardwareDevices') AND (Scan_7.ComputerID = 1)))) AS Test1_7) 
                                                   AS Count,
                                                       (SELECT        COUNT(WMINetID) AS Expr1
                                                         FROM            (SELECT        WMINetID, WhiteStatus
                                                                                   FROM            WMINet AS WMINet_2
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_6.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_6 INNER JOIN
                                                                                                                                             Scan AS Scan_6 ON Scan_6.ScanID = OverviewCategory_6.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_6.ResultsCategoryName = 'HardwareDevices') AND (Scan_6.ComputerID = 1)))) 
                                                                                   AS Test1_6
                                                         WHERE        (WhiteStatus = 1)) AS CountSpecial
                          FROM            WMINet AS WMINet_1
                          UNION
                          SELECT        TOP (1) '08' AS Category,
                                                       (SELECT        COUNT(ServicesID) AS Expr1
                                                         FROM            (SELECT        ServicesID
                                                                                   FROM            Services
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_5.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_5 INNER JOIN
                                                                                                                                             Scan AS Scan_5 ON Scan_5.ScanID = OverviewCategory_5.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_5.ResultsCategoryName = 'Services') AND (Scan_5.ComputerID = 1)))) AS Test1_5) 
                                                   AS Count, 0 AS CountSpecial
                          FROM            Services AS Services_1
                          UNION
                          SELECT        TOP (1) '09' AS Category,
                                                       (SELECT        COUNT(ProcessesID) AS Expr1
                                                         FROM            (SELECT        ProcessesID
                                                                                   FROM            Processes
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_4.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_4 INNER JOIN
                                                                                                                                             Scan AS Scan_4 ON Scan_4.ScanID = OverviewCategory_4.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_4.ResultsCategoryName = 'Processes') AND (Scan_4.ComputerID = 1)))) AS Test1_4) 
                                                   AS Count, 0 AS CountSpecial
                          FROM            Processes AS Processes_1
                          UNION
                          SELECT        TOP (1) '10' AS Category,
                                                       (SELECT        COUNT(LoggedOnID) AS Expr1
                                                         FROM            (SELECT        LoggedOnID
                                                                                   FROM            LoggedOnUsers
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_3.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_3 INNER JOIN
                                                                                                                                             Scan AS Scan_3 ON Scan_3.ScanID = OverviewCategory_3.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_3.ResultsCategoryName = 'LoggedOnUsers') AND (Scan_3.ComputerID = 1)))) AS Test1_3) 
                                                   AS Count, 0 AS CountSpecial
                          FROM            LoggedOnUsers AS LoggedOnUsers_1
                          UNION
                          SELECT        TOP (1) '11' AS Category,
                                                       (SELECT        COUNT(UpdateID) AS Expr1
                                                         FROM            (SELECT        UpdateID, IsMissing, UpdateType
                                                                                   FROM            Patches AS Patches_4
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_2.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_2 INNER JOIN
                                                                                                                                             Scan AS Scan_2 ON Scan_2.ScanID = OverviewCategory_2.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_2.ResultsCategoryName = 'InstalledServicePacks') AND (Scan_2.ComputerID = 1)))) 
                                                                                   AS Test1_2
                                                         WHERE        (IsMissing = 0) AND (UpdateType = 9)) AS Count, 0 AS CountSpecial
                          FROM            Patches AS Patches_3
                          UNION
                          SELECT        TOP (1) '12' AS Category,
                                                       (SELECT        COUNT(UpdateID) AS Expr1
                                                         FROM            (SELECT        UpdateID, IsMissing, UpdateType
                                                                                   FROM            Patches AS Patches_2
                                                                                   WHERE        (ScanID =
                                                                                                                 (SELECT        Scan_1.ScanID
                                                                                                                   FROM            OverviewCategory AS OverviewCategory_1 INNER JOIN
                                                                                                                                             Scan AS Scan_1 ON Scan_1.ScanID = OverviewCategory_1.ScanIDOfActualResults
                                                                                                                   WHERE        (OverviewCategory_1.ResultsCategoryName = 'InstalledPatches') AND (Scan_1.ComputerID = 1)))) 
                                                                                   AS Test1_1
                                                         WHERE        (IsMissing = 0) AND (UpdateType <> 9)) AS Count, 0 AS CountSpecial
                          FROM            Patches AS Patches_1) AS Report
ORDER BY Category";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
        }

        #endregion

        #region Fill

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SR08CompResultsDS.DataTable1DataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SR08CompResultsDS.DataTable1DataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SR08CompResultsDS.DataTable1DataTable dataTable = new SR08CompResultsDS.DataTable1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        #endregion
    }
}

namespace Reports.DataBinds.SR03VSDistrListingTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DataTable1TableAdapter : global::System.ComponentModel.Component {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.SqlClient.SqlConnection _connection;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.SqlClient.SqlTransaction _transaction;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public DataTable1TableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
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
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DataTable1";
            tableMapping.ColumnMappings.Add("CF_CompName", "CF_CompName");
            tableMapping.ColumnMappings.Add("CF_VulnTimestampCoded", "CF_VulnTimestampCoded");
            tableMapping.ColumnMappings.Add("CF_VulnDescription", "CF_VulnDescription");
            tableMapping.ColumnMappings.Add("CF_VulnURL", "CF_VulnURL");
            tableMapping.ColumnMappings.Add("CF_VulnSeverity", "CF_VulnSeverity");
            tableMapping.ColumnMappings.Add("CF_VulnName", "CF_VulnName");
            tableMapping.ColumnMappings.Add("CF_VulnTimestamp", "CF_VulnTimestamp");
            tableMapping.ColumnMappings.Add("CF_VulnProduct", "CF_VulnProduct");
            tableMapping.ColumnMappings.Add("CFU_VulnSeverity", "CFU_VulnSeverity");
            tableMapping.ColumnMappings.Add("CFU_VulnTimestamp", "CFU_VulnTimestamp");
            tableMapping.ColumnMappings.Add("CFU_VulnProduct", "CFU_VulnProduct");
            tableMapping.ColumnMappings.Add("CFU_CompsCount", "CFU_CompsCount");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("IP", "IP");
            tableMapping.ColumnMappings.Add("OS", "OS");
            tableMapping.ColumnMappings.Add("ServPack", "ServPack");
            tableMapping.ColumnMappings.Add("CF_VulnType", "CF_VulnType");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private  void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = Reports.Properties.Settings.Default.DORVALIXScanResults10ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT        AllScanIDs.Name AS CF_CompName, AllScanIDs.Name, AllScanIDs.IP, AllScanIDs.OS, AllScanIDs.ServPack, TBLAlerts.CF_VulnType, TBLAlerts.CF_VulnSeverity, 
                         TBLAlerts.CF_VulnSeverity + TBLAlerts.CF_VulnName AS CFU_VulnSeverity, TBLAlerts.CF_VulnName, TBLAlerts.CF_VulnTimestamp, 
                         TBLAlerts.CF_VulnTimestampCoded, TBLAlerts.CF_VulnTimestampCoded AS CFU_VulnTimestamp, TBLAlerts.CF_VulnDescription, TBLAlerts.CF_VulnProduct, 
                         TBLAlerts.CF_VulnProduct + TBLAlerts.CF_VulnName AS CFU_VulnProduct, TBLAlerts.CF_VulnURL, TBLAlerts.CFU_CompsCount
FROM            (SELECT        Computer.Name, Computer.IP, Scan.OS, Scan.ServPack, Computer.ComputerID, OverviewCategory.ScanIDOfActualResults AS ScanID
                          FROM            Computer INNER JOIN
                                                    CurrentSelection ON Computer.ComputerID = CurrentSelection.ComputerID INNER JOIN
                                                    OverviewCategory ON Computer.ComputerID = OverviewCategory.ComputerID INNER JOIN
                                                    Scan ON OverviewCategory.ScanIDOfActualResults = Scan.ScanID
                          WHERE        (OverviewCategory.ResultsCategoryName = 'VulnerabilitiesAlerts') AND (CurrentSelection.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND
                                                     (CurrentSelection.IsSelected = 1)) AS AllScanIDs INNER JOIN
                             (SELECT        AllAlerts.ScanID, AllAlerts.CF_VulnType, AllAlerts.CF_VulnSeverity, AllAlerts.CF_VulnName, AllAlerts.CF_VulnTimestamp, 
                                                         AllAlerts.CF_VulnTimestampCoded, AllAlerts.CF_VulnDescription, AllAlerts.CF_VulnProduct, AllAlerts.CF_VulnURL, AllAlerts.Cust_Product, 
                                                         AllAlerts.Cust_Severity, AllAlerts.Cust_Timestamp, TBLHostsCount.CFU_CompsCount, TBLHostsCount.Name
                               FROM            (SELECT        ScanID, CASE WHEN ([Type] = 'Malware protection') THEN 3 WHEN ([Type] = 'Firewall') THEN 4 WHEN ([Type] = 'DNS') 
                                                                                   THEN 6 WHEN ([Type] = 'FTP') THEN 7 WHEN ([Type] = 'Mail') THEN 8 WHEN ([Type] = 'Miscellaneous') THEN 9 WHEN ([Type] = 'Registry')
                                                                                    THEN 10 WHEN ([Type] = 'Rootkit') THEN 11 WHEN ([Type] = 'RPC') THEN 12 WHEN ([Type] = 'Services') 
                                                                                   THEN 13 WHEN ([Type] = 'Software') THEN 14 WHEN ([Type] = 'Web') THEN 15 WHEN ([Type] = 'Black listed network devices') 
                                                                                   THEN 16 WHEN ([Type] = 'Black listed USB devices') THEN 17 WHEN ([Type] = 'Information') THEN 18 END AS CF_VulnType, 
                                                                                   CAST(Level AS nVarChar) AS CF_VulnSeverity, Name AS CF_VulnName, ISNULL(Timestamp, '!NoValue!') AS CF_VulnTimestamp, 
                                                                                   CASE WHEN ([Timestamp] IS NULL) OR
                                                                                   (IsDate([Timestamp]) = 0) THEN '2' WHEN (CAST([Timestamp] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Timestamp] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Timestamp] AS DATETIME) 
                                                                                   > DateAdd(year, - 1, GetDate())) THEN '1' WHEN (CAST([Timestamp] AS DATETIME) < DateAdd(year, - 1, GetDate())) 
                                                                                   THEN '2' END AS CF_VulnTimestampCoded, '!NoValue!' AS CF_VulnDescription, ISNULL(Product, '') AS CF_VulnProduct, 
                                                                                   '!NoValue!' AS CF_VulnURL, Product AS Cust_Product, CAST(Level AS nVarChar) AS Cust_Severity, CASE WHEN ([Timestamp] IS NULL) OR
                                                                                   (IsDate([Timestamp]) = 0) THEN '2' WHEN (CAST([Timestamp] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Timestamp] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Timestamp] AS DATETIME) 
                                                                                   > DateAdd(year, - 1, GetDate())) THEN '1' WHEN (CAST([Timestamp] AS DATETIME) < DateAdd(year, - 1, GetDate())) 
                                                                                   THEN '2' END AS Cust_Timestamp
                                                         FROM            Alert) AS AllAlerts INNER JOIN
                                                             (SELECT        CAST(COUNT(Alert_1.ScanID) AS nVarChar) + Alert_1.Name AS CFU_CompsCount, Alert_1.Name
                                                               FROM            Alert AS Alert_1 INNER JOIN
                                                                                             (SELECT        OverviewCategory_4.ScanIDOfActualResults AS ScanID
                                                                                               FROM            Computer AS Computer_4 INNER JOIN
                                                                                                                         CurrentSelection AS CurrentSelection_4 ON Computer_4.ComputerID = CurrentSelection_4.ComputerID INNER JOIN
                                                                                                                         OverviewCategory AS OverviewCategory_4 ON Computer_4.ComputerID = OverviewCategory_4.ComputerID
                                                                                               WHERE        (OverviewCategory_4.ResultsCategoryName = 'VulnerabilitiesAlerts') AND 
                                                                                                                         (CurrentSelection_4.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_4.IsSelected = 1)) 
                                                                                         AS AllScanIDs_4 ON Alert_1.ScanID = AllScanIDs_4.ScanID
                                                               GROUP BY Alert_1.Name) AS TBLHostsCount ON AllAlerts.CF_VulnName = TBLHostsCount.Name) AS TBLAlerts ON 
                         AllScanIDs.ScanID = TBLAlerts.ScanID
UNION ALL
SELECT        AllScanIDs_7.Name AS CF_CompName, AllScanIDs_7.Name, AllScanIDs_7.IP, AllScanIDs_7.OS, AllScanIDs_7.ServPack, TBLBackdoors.CF_VulnType, 
                         TBLBackdoors.CF_VulnSeverity, TBLBackdoors.CF_VulnSeverity + TBLBackdoors.CF_VulnName AS CFU_VulnSeverity, TBLBackdoors.CF_VulnName, 
                         TBLBackdoors.CF_VulnTimestamp, TBLBackdoors.CF_VulnTimestampCoded, TBLBackdoors.CF_VulnTimestampCoded AS CFU_VulnTimestamp, 
                         TBLBackdoors.CF_VulnDescription, TBLBackdoors.CF_VulnProduct, TBLBackdoors.CF_VulnProduct + TBLBackdoors.CF_VulnName AS CFU_VulnProduct, 
                         TBLBackdoors.CF_VulnURL, TBLBackdoors.CFU_CompsCount
FROM            (SELECT        Computer_7.Name, Computer_7.IP, Scan_3.OS, Scan_3.ServPack, Computer_7.ComputerID, 
                                                    OverviewCategory_7.ScanIDOfActualResults AS ScanID
                          FROM            Computer AS Computer_7 INNER JOIN
                                                    CurrentSelection AS CurrentSelection_7 ON Computer_7.ComputerID = CurrentSelection_7.ComputerID INNER JOIN
                                                    OverviewCategory AS OverviewCategory_7 ON Computer_7.ComputerID = OverviewCategory_7.ComputerID INNER JOIN
                                                    Scan AS Scan_3 ON OverviewCategory_7.ScanIDOfActualResults = Scan_3.ScanID
                          WHERE        (OverviewCategory_7.ResultsCategoryName = 'VulnerabilitiesBackdoors') AND 
                                                    (CurrentSelection_7.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_7.IsSelected = 1)) AS AllScanIDs_7 INNER JOIN
                             (SELECT        CustBackdoors.ScanID, CustBackdoors.CF_VulnType, CustBackdoors.CF_VulnSeverity, CustBackdoors.CF_VulnName, 
                                                         CustBackdoors.CF_VulnTimestamp, CustBackdoors.CF_VulnTimestampCoded, CustBackdoors.CF_VulnDescription, CustBackdoors.CF_VulnProduct, 
                                                         CustBackdoors.CF_VulnURL, CustBackdoors.Cust_Product, CustBackdoors.Cust_Severity, CustBackdoors.Cust_Timestamp, 
                                                         TBLHostsCount.CFU_CompsCount, TBLHostsCount.Value
                               FROM            (SELECT        ScanID, 5 AS CF_VulnType, '3' AS CF_VulnSeverity, Value AS CF_VulnName, '!NoValue!' AS CF_VulnTimestamp, 
                                                                                   '2' AS CF_VulnTimestampCoded, '!NoValue!' AS CF_VulnDescription, '!NoValue!' AS CF_VulnProduct, '!NoValue!' AS CF_VulnURL, 
                                                                                   '!NoValue!' AS Cust_Product, '3' AS Cust_Severity, '2' AS Cust_Timestamp
                                                         FROM            Backdoors) AS CustBackdoors INNER JOIN
                                                             (SELECT        CAST(COUNT(Backdoors_1.ScanID) AS nVarChar) + Backdoors_1.Value AS CFU_CompsCount, Backdoors_1.Value
                                                               FROM            Backdoors AS Backdoors_1 INNER JOIN
                                                                                             (SELECT        OverviewCategory_6.ScanIDOfActualResults AS ScanID
                                                                                               FROM            Computer AS Computer_6 INNER JOIN
                                                                                                                         CurrentSelection AS CurrentSelection_6 ON Computer_6.ComputerID = CurrentSelection_6.ComputerID INNER JOIN
                                                                                                                         OverviewCategory AS OverviewCategory_6 ON Computer_6.ComputerID = OverviewCategory_6.ComputerID
                                                                                               WHERE        (OverviewCategory_6.ResultsCategoryName = 'VulnerabilitiesBackdoors') AND 
                                                                                                                         (CurrentSelection_6.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_6.IsSelected = 1)) 
                                                                                         AS AllScanIDs ON Backdoors_1.ScanID = AllScanIDs.ScanID
                                                               GROUP BY Backdoors_1.Value) AS TBLHostsCount ON CustBackdoors.CF_VulnName = TBLHostsCount.Value) AS TBLBackdoors ON 
                         AllScanIDs_7.ScanID = TBLBackdoors.ScanID
UNION ALL
SELECT        AllScanIDs_5.Name AS CF_CompName, AllScanIDs_5.Name, AllScanIDs_5.IP, AllScanIDs_5.OS, AllScanIDs_5.ServPack, TBLSPs.CF_VulnType, 
                         TBLSPs.CF_VulnSeverity, TBLSPs.CF_VulnSeverity + TBLSPs.CF_VulnName AS CFU_VulnSeverity, TBLSPs.CF_VulnName, TBLSPs.CF_VulnTimestamp, 
                         TBLSPs.CF_VulnTimestampCoded, TBLSPs.CF_VulnTimestampCoded AS CFU_VulnTimestamp, TBLSPs.CF_VulnDescription, TBLSPs.CF_VulnProduct, 
                         TBLSPs.CF_VulnProduct + TBLSPs.CF_VulnName AS CFU_VulnProduct, TBLSPs.CF_VulnURL, TBLSPs.CFU_CompsCount
FROM            (SELECT        Computer_5.Name, Computer_5.IP, Scan_2.OS, Scan_2.ServPack, Computer_5.ComputerID, 
                                                    OverviewCategory_5.ScanIDOfActualResults AS ScanID
                          FROM            Computer AS Computer_5 INNER JOIN
                                                    CurrentSelection AS CurrentSelection_5 ON Computer_5.ComputerID = CurrentSelection_5.ComputerID INNER JOIN
                                                    OverviewCategory AS OverviewCategory_5 ON Computer_5.ComputerID = OverviewCategory_5.ComputerID INNER JOIN
                                                    Scan AS Scan_2 ON OverviewCategory_5.ScanIDOfActualResults = Scan_2.ScanID
                          WHERE        (OverviewCategory_5.ResultsCategoryName = 'MissingServicePacks') AND 
                                                    (CurrentSelection_5.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_5.IsSelected = 1)) AS AllScanIDs_5 INNER JOIN
                             (SELECT        CustSPs.ScanID, CustSPs.CF_VulnType, CustSPs.CF_VulnSeverity, CustSPs.CF_VulnName, CustSPs.CF_VulnTimestamp, 
                                                         CustSPs.CF_VulnTimestampCoded, CustSPs.CF_VulnDescription, CustSPs.CF_VulnProduct, CustSPs.CF_VulnURL, CustSPs.Cust_Product, 
                                                         CustSPs.Cust_Severity, CustSPs.Cust_Timestamp, TBLHostsCount.CFU_CompsCount, TBLHostsCount.Title
                               FROM            (SELECT        ScanID, 0 AS CF_VulnType, '0' AS CF_VulnSeverity, Title AS CF_VulnName, ISNULL(Date, '!NoValue!') AS CF_VulnTimestamp, 
                                                                                   CASE WHEN ([Date] IS NULL) OR
                                                                                   (IsDate([Date]) = 0) THEN '2' WHEN (CAST([Date] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Date] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Date] AS DATETIME) > DateAdd(year, - 1, 
                                                                                   GetDate())) THEN '1' WHEN (CAST([Date] AS DATETIME) < DateAdd(year, - 1, GetDate())) THEN '2' END AS CF_VulnTimestampCoded, 
                                                                                   Name AS CF_VulnDescription, AppliesToCategory AS CF_VulnProduct, Url AS CF_VulnURL, AppliesToCategory AS Cust_Product, 
                                                                                   '0' AS Cust_Severity, CASE WHEN ([Date] IS NULL) OR
                                                                                   (IsDate([Date]) = 0) THEN '2' WHEN (CAST([Date] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Date] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Date] AS DATETIME) > DateAdd(year, - 1, 
                                                                                   GetDate())) THEN '1' WHEN (CAST([Date] AS DATETIME) < DateAdd(year, - 1, GetDate())) THEN '2' END AS Cust_Timestamp
                                                         FROM            Patches
                                                         WHERE        (IsMissing = 1) AND (UpdateType = 9)) AS CustSPs INNER JOIN
                                                             (SELECT        CAST(COUNT(Patches_3.ScanID) AS nVarChar) + Patches_3.Title AS CFU_CompsCount, Patches_3.Title
                                                               FROM            Patches AS Patches_3 INNER JOIN
                                                                                             (SELECT        OverviewCategory_3.ScanIDOfActualResults AS ScanID
                                                                                               FROM            Computer AS Computer_3 INNER JOIN
                                                                                                                         CurrentSelection AS CurrentSelection_3 ON Computer_3.ComputerID = CurrentSelection_3.ComputerID INNER JOIN
                                                                                                                         OverviewCategory AS OverviewCategory_3 ON Computer_3.ComputerID = OverviewCategory_3.ComputerID
                                                                                               WHERE        (OverviewCategory_3.ResultsCategoryName = 'MissingServicePacks') AND 
                                                                                                                         (CurrentSelection_3.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_3.IsSelected = 1)) 
                                                                                         AS AllScanIDs ON Patches_3.ScanID = AllScanIDs.ScanID
                                                               WHERE        (Patches_3.IsMissing = 1) AND (Patches_3.UpdateType = 9)
                                                               GROUP BY Patches_3.Title) AS TBLHostsCount ON CustSPs.CF_VulnName = TBLHostsCount.Title) AS TBLSPs ON 
                         AllScanIDs_5.ScanID = TBLSPs.ScanID
UNION ALL
SELECT        AllScanIDs_2.Name AS CF_CompName, AllScanIDs_2.Name, AllScanIDs_2.IP, AllScanIDs_2.OS, AllScanIDs_2.ServPack, TBLPatches.CF_VulnType, 
                         TBLPatches.CF_VulnSeverity, TBLPatches.CF_VulnSeverity + TBLPatches.CF_VulnName AS CFU_VulnSeverity, TBLPatches.CF_VulnName, 
                         TBLPatches.CF_VulnTimestamp, TBLPatches.CF_VulnTimestampCoded, TBLPatches.CF_VulnTimestampCoded AS CFU_VulnTimestamp, 
                         TBLPatches.CF_VulnDescription, TBLPatches.CF_VulnProduct, TBLPatches.CF_VulnProduct + TBLPatches.CF_VulnName AS CFU_VulnProduct, 
                         TBLPatches.CF_VulnURL, TBLPatches.CFU_CompsCount
FROM            (SELECT        Computer_2.Name, Computer_2.IP, Scan_1.OS, Scan_1.ServPack, Computer_2.ComputerID, 
                                                    OverviewCategory_2.ScanIDOfActualResults AS ScanID
                          FROM            Computer AS Computer_2 INNER JOIN
                                                    CurrentSelection AS CurrentSelection_2 ON Computer_2.ComputerID = CurrentSelection_2.ComputerID INNER JOIN
                                                    OverviewCategory AS OverviewCategory_2 ON Computer_2.ComputerID = OverviewCategory_2.ComputerID INNER JOIN
                                                    Scan AS Scan_1 ON OverviewCategory_2.ScanIDOfActualResults = Scan_1.ScanID
                          WHERE        (OverviewCategory_2.ResultsCategoryName = 'MissingPatches') AND (CurrentSelection_2.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') 
                                                    AND (CurrentSelection_2.IsSelected = 1)) AS AllScanIDs_2 INNER JOIN
                             (SELECT        CustPatches.ScanID, CustPatches.CF_VulnType, CustPatches.CF_VulnSeverity, CustPatches.CF_VulnName, CustPatches.CF_VulnTimestamp, 
                                                         CustPatches.CF_VulnTimestampCoded, CustPatches.CF_VulnDescription, CustPatches.CF_VulnProduct, CustPatches.CF_VulnURL, 
                                                         CustPatches.Cust_Product, CustPatches.Cust_Severity, CustPatches.Cust_Timestamp, TBLHostsCount.CFU_CompsCount, TBLHostsCount.Title
                               FROM            (SELECT        ScanID, CASE WHEN (IsNumeric([Name]) = 1) THEN 1 ELSE 2 END AS CF_VulnType, 
                                                                                   CASE WHEN [Severity] = '' THEN '0' WHEN [Severity] = 'Critical' THEN '0' WHEN [Severity] = 'Important' THEN '0' WHEN [Severity] = 'High'
                                                                                    THEN '0' WHEN [Severity] = 'Moderate' THEN '1' WHEN [Severity] = 'Low' THEN '2' END AS CF_VulnSeverity, Title AS CF_VulnName, 
                                                                                   ISNULL(Date, '!NoValue!') AS CF_VulnTimestamp, CASE WHEN ([Date] IS NULL) OR
                                                                                   (IsDate([Date]) = 0) THEN '2' WHEN (CAST([Date] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Date] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Date] AS DATETIME) > DateAdd(year, - 1, 
                                                                                   GetDate())) THEN '1' WHEN (CAST([Date] AS DATETIME) < DateAdd(year, - 1, GetDate())) THEN '2' END AS CF_VulnTimestampCoded, 
                                                                                   Name AS CF_VulnDescription, AppliesToCategory AS CF_VulnProduct, Url AS CF_VulnURL, AppliesToCategory AS Cust_Product, 
                                                                                   CASE WHEN [Severity] = '' THEN '0' WHEN [Severity] = 'Critical' THEN '0' WHEN [Severity] = 'Important' THEN '0' WHEN [Severity] = 'High'
                                                                                    THEN '0' WHEN [Severity] = 'Moderate' THEN '1' WHEN [Severity] = 'Low' THEN '2' END AS Cust_Severity, 
                                                                                   CASE WHEN ([Date] IS NULL) OR
                                                                                   (IsDate([Date]) = 0) THEN '2' WHEN (CAST([Date] AS DATETIME) > DateAdd(month, - 3, GetDate())) 
                                                                                   THEN '0' WHEN (CAST([Date] AS DATETIME) < DateAdd(month, - 3, GetDate())) AND (CAST([Date] AS DATETIME) > DateAdd(year, - 1, 
                                                                                   GetDate())) THEN '1' WHEN (CAST([Date] AS DATETIME) < DateAdd(year, - 1, GetDate())) THEN '2' END AS Cust_Timestamp
                                                         FROM            Patches AS Patches_2
                                                         WHERE        (IsMissing = 1) AND (UpdateType <> 9)) AS CustPatches INNER JOIN
                                                             (SELECT        CAST(COUNT(Patches_1.ScanID) AS nVarChar) + Patches_1.Title AS CFU_CompsCount, Patches_1.Title
                                                               FROM            Patches AS Patches_1 INNER JOIN
                                                                                             (SELECT        OverviewCategory_1.ScanIDOfActualResults AS ScanID
                                                                                               FROM            Computer AS Computer_1 INNER JOIN
                                                                                                                         CurrentSelection AS CurrentSelection_1 ON Computer_1.ComputerID = CurrentSelection_1.ComputerID INNER JOIN
                                                                                                                         OverviewCategory AS OverviewCategory_1 ON Computer_1.ComputerID = OverviewCategory_1.ComputerID
                                                                                               WHERE        (OverviewCategory_1.ResultsCategoryName = 'MissingPatches') AND 
                                                                                                                         (CurrentSelection_1.InstallationID = 'a17b45e3-497e-40dd-ab53-e7bf995bb148') AND (CurrentSelection_1.IsSelected = 1)) 
                                                                                         AS AllScanIDs ON Patches_1.ScanID = AllScanIDs.ScanID
                                                               WHERE        (Patches_1.IsMissing = 1) AND (Patches_1.UpdateType <> 9)
                                                               GROUP BY Patches_1.Title) AS TBLHostsCount ON CustPatches.CF_VulnName = TBLHostsCount.Title) AS TBLPatches ON 
                         AllScanIDs_2.ScanID = TBLPatches.ScanID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(SR03VSDistrListing.DataTable1DataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual SR03VSDistrListing.DataTable1DataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            SR03VSDistrListing.DataTable1DataTable dataTable = new SR03VSDistrListing.DataTable1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591

/*
 * Turns report filter and report item definitions into DevExpress MVC editor extensions for the
 * report settings page. CreateFilterEditor picks a builder from the filter's type. Text, numeric,
 * date-range and computer lists go to generator classes. Enumerated and selection lists go through
 * AddFilterExtraCommonControls, which wraps a check-column list box in a read-only drop-down edit.
 * ProcessReportFilters rewrites Value into an index or a ';'-joined 0/1 mask, the form the
 * date-range and enumerated-list builders read back. Most builders catch exceptions, log them and
 * return null, or a model that is only partly filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.UI.WebControls;
using Branding;
using DevExpress.Web;
using DevExpress.Web.Mvc;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using ReporterOP;
using WebApp.Areas.Reports.Helpers;
using WebApp.Areas.Reports.Models;
using WebApp.Areas.Reports.ReportsResources;

namespace WebApp.Areas.Reports.Helpers
{
    public static class ReportSettingsHelper
    {
        /// <summary>
        /// Logger named after this class; every catch block below writes its exception here before
        /// returning a fallback.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Fields

        public const int RI_Width = 150;
        public const int RI_Height = 22;
        public const int RF_Height = 30;
        public const int RI_BrowseButtonWidth = 25;
        public const int RI_LeftMargin = 15;
        public const int RI_RightMargin = 80;
        public const int RI_TopMargin = 5;
        public const int RI_CheckTopOffset = -5;
        public const int RI_ExtraControlsMaxWidth = 80;
        /// <summary>
        /// Width of the spin editors built by AddReportItemNumeric and
        /// AddFilterExtraControls_Numeric.
        /// </summary>
        public const int RI_NumUpDownWidth = 60;
        public const int RI_CmbValues = 150;
        public const int RF_TextBox = 200;
        /// <summary>
        /// Shared width for the drop-down edits, list boxes, combo boxes and date edits built in
        /// this class, and for the generators it creates.
        /// </summary>
        public const int RF_CheckCmbValues = 250;
        public const int RF_CheckBoxOffset = 16;                // reportFilter checkBox offset
        public const int RF_SecondControlLeftOffset = 140;      // reportFilter SecondControl left offset
        public const int RI_HorizControlsOffset = 5;            // reportItem horizontal controls offset
        public const int RI_RightOffset = 5;
        public const int PNL_DefaultSettingsPanelTopOffset = 90;
        public const int PNL_BorderDefaultHeight = 280;
        public const int RF_Label_ColIndex = 1;
        public const int RF_Value_ColIndex = 2;
        public const int RF_ExtraValue1_ColIndex = 3;
        public const int RF_ExtraValue2_ColIndex = 4;
        public const int TEXT_Width_Offset = 5;
        /// <summary>
        /// Separates the selected period index from a custom start date inside a filter Value, as
        /// in "4#&lt;date text&gt;"; read by AddFilterExtraControls_DateRangeListEx.
        /// </summary>
        public const Char DELIMIT_ValueCustDate = '#';

        #endregion

        #region Public methods

        /// <summary>
        /// Mutates the given settings in place to give a flat panel: no collapsing, full width,
        /// transparent backgrounds, and a header with only a one-pixel silver bottom border.
        /// Theming is turned off at the end so a theme cannot restyle the panel.
        /// </summary>
        public static void UpdateRoundPanelDefaultStyle(RoundPanelSettings settings)
        {
            settings.ContentPaddings.PaddingBottom = 1;
            settings.ContentPaddings.PaddingTop = 2;
            settings.AllowCollapsingByHeaderClick = false;
            settings.ShowCollapseButton = false;
            settings.Width = Unit.Percentage(100);
            settings.Styles.Header.Font.Size = 10;
            settings.Styles.Header.ForeColor = settings.Styles.Header.ForeColor = System.Drawing.Color.Black;
            settings.Styles.Header.BorderTop.BorderStyle = BorderStyle.None;
            settings.Styles.Header.BorderBottom.BorderStyle = BorderStyle.Solid;
            settings.Styles.Header.BorderBottom.BorderColor = System.Drawing.Color.Silver;
            settings.Styles.Header.BorderBottom.BorderWidth = 1;
            settings.Styles.Header.BackColor = System.Drawing.Color.Transparent;
            settings.ControlStyle.BorderTop.BorderStyle = BorderStyle.None;
            settings.ControlStyle.Border.BorderStyle = BorderStyle.None;
            settings.ControlStyle.BackColor = System.Drawing.Color.Transparent;
            settings.EnableTheming = false;
        }

        /// <summary>
        /// Returns true for exactly the four types that CreateFilterEditor sends to
        /// AddFilterExtraControls_EnumeratedList. Any other type, including an unknown cast value,
        /// gives false. Keep both lists in step.
        /// </summary>
        public static bool NeedDropDown(ReportFilter filterItem)
        {
            bool rc = false;

            switch ((UtilsOP.ReportIFType) filterItem.Type)
            {
                case UtilsOP.ReportIFType.Enumerated_List:
                case UtilsOP.ReportIFType.Selection_Filter_Hardware_List:
                case UtilsOP.ReportIFType.Selection_Filter_VendorList:
                case UtilsOP.ReportIFType.Selection_VulnerabilitySeverityList:
                    rc = true;
                    break;
            }

            return rc;
        }

        /// <summary>
        /// Rewrites each filter's Value in place, leaving filters of other types untouched. The
        /// result is the format the editor builders below parse back.
        /// </summary>
        public static void ProcessReportFilters(List<ReportFilter> filters)
        {
            foreach (var filterItem in filters)
            {
                switch ((UtilsOP.ReportIFType)filterItem.Type)
                {
                    case UtilsOP.ReportIFType.Date_Range_List:
                    case UtilsOP.ReportIFType.Date_Range_List_Predef_Scans:
                    case UtilsOP.ReportIFType.ReportMonthList:
                        // Date filters store the position of the chosen text within Values. With
                        // Values {"Today","Last week","Custom"} and Value "Last week", Value
                        // becomes "1". Text not found gives "-1", which the date-range builder
                        // leaves unselected.
                        filterItem.Value = filterItem.Values.IndexOf(filterItem.Value).ToString();
                        break;

                    case UtilsOP.ReportIFType.Enumerated_List:
                    case UtilsOP.ReportIFType.Selection_Filter_Hardware_List:
                    case UtilsOP.ReportIFType.Selection_Filter_VendorList:
                    case UtilsOP.ReportIFType.Selection_VulnerabilitySeverityList:
                        // A null Value becomes an empty string, and no mask is built for it.
                        if (filterItem.Value == null)
                        {
                            filterItem.Value = string.Empty;
                            break;
                        }
                        // Builds one flag per entry of Values, in Values order: "1" if that exact
                        // string appears among the ';'-separated selections, else "0". With Values
                        // {"Low","Medium","High"} and Value "High;Low", the result is "1;0;1".
                        // Selections not in Values are dropped. An empty Values list gives "".
                        var strSelValues = filterItem.Value.Split(';');
                        var sb = new StringBuilder();
                        foreach (var value in filterItem.Values)
                        {
                            string strValue = "0";
                            if (strSelValues.ToList().IndexOf(value) >= 0)
                            {
                                strValue = "1";
                            }
                            // The separator goes only between flags, so there is no leading or
                            // trailing ';'.
                            if(sb.Length == 0)
                            {
                                sb.Append(strValue);
                            }
                            else
                            {
                                sb.AppendFormat(";{0}", strValue);
                            }
                        }
                        filterItem.Value = sb.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for any type not listed below, and also when a builder has caught an
        /// exception. Callers must handle null. The session ID is passed on only for the branch
        /// that loads its choices from the database.
        /// </summary>
        public static EditorExtension CreateFilterEditor(ReportFilter filterItem, int applicationUserSessionID)
        {
            EditorExtension control = null;

            switch ((UtilsOP.ReportIFType)filterItem.Type)
            {
                case UtilsOP.ReportIFType.Text:
                    control = AddFilterExtraControls_Text(filterItem);
                    break;
                case UtilsOP.ReportIFType.Numeric:
                    control = AddFilterExtraControls_Numeric(filterItem);
                    break;
                case UtilsOP.ReportIFType.Date_Range_List:
                case UtilsOP.ReportIFType.Date_Range_List_Predef_Scans:
                case UtilsOP.ReportIFType.ReportMonthList:
                    control = AddFilterExtraControls_DateRangeList(filterItem);
                    break;
                case UtilsOP.ReportIFType.Enumerated_List:
                case UtilsOP.ReportIFType.Selection_Filter_Hardware_List:
                case UtilsOP.ReportIFType.Selection_Filter_VendorList:
                case UtilsOP.ReportIFType.Selection_VulnerabilitySeverityList:
                    control = AddFilterExtraControls_EnumeratedList(filterItem);
                    break;
                case UtilsOP.ReportIFType.Selection_Filter_Category:
                case UtilsOP.ReportIFType.VulnerabilityFilter_Products_Comp:
                case UtilsOP.ReportIFType.VulnerabilityFilter_Products:
                case UtilsOP.ReportIFType.Selection_Filter_CertificateTypeList:
                case UtilsOP.ReportIFType.Selection_Filter_ApplicationList:
                case UtilsOP.ReportIFType.ReportProductFilter:
                case UtilsOP.ReportIFType.ReportPlatformFilter:
                case UtilsOP.ReportIFType.ReportLevelFilter:
                case UtilsOP.ReportIFType.ReportSeverityFilter:
                    control = AddFilterExtraControls_VulnerabilitiesList(filterItem, applicationUserSessionID);
                    break;
                case UtilsOP.ReportIFType.ComptersList:
                    control = AddFilterExtraControls_ComputersList(filterItem);
                    break;
            }

            return control;
        }

        /// <summary>
        /// Rejects null up front. The common builder is called without a product list, so the list
        /// box is filled from filterItem.Values.
        /// </summary>
        public static EditorExtension AddFilterExtraControls_EnumeratedList(ReportFilter filterItem)
        {
            if (filterItem == null)
            {
                throw new ArgumentNullException("filterItem");
            }

            return AddFilterExtraCommonControls(filterItem, AddDropDownContentEnumeratedList);
        }

        /// <summary>
        /// Resolves a connection from the IoC container on every call and returns the full computer
        /// list from it.
        /// </summary>
        public static List<QAndFUtils.ComputerInfo> GetComputersFromDB()
        {
            var dbConn = IocContainer.Resolve<IGenericDbConnection>();
            return QAndFUtils.GetComputersFromDB(dbConn);
        }

        /// <summary>
        /// Builds a three-part date editor: a period combo plus From and To date edits. It reads
        /// Value as "index#fromDate". If Value is null, Split throws, and the catch logs it and
        /// returns the model with no controls set.
        /// </summary>
        public static DateRangeListExModel AddFilterExtraControls_DateRangeListEx(ReportFilter filterItem)
        {
            var drlmodel = new DateRangeListExModel();

            
            var comboBoxSettings = new ComboBoxSettings();

            try
            {

                comboBoxSettings.Properties.ValidationSettings.Assign(CreateValidationSettings());
                comboBoxSettings.Name = string.Format("filterItemValueControl{0}", filterItem.ID);
                comboBoxSettings.Width = RF_CheckCmbValues;
                comboBoxSettings.Properties.ClientInstanceName = comboBoxSettings.Name;
                comboBoxSettings.Properties.EnableClientSideAPI = true;
                comboBoxSettings.Properties.DropDownStyle = DropDownStyle.DropDownList;
                comboBoxSettings.Attributes["ReportFilterID"] = filterItem.ID;

                // Items are added in Values order, so a stored index refers to a position in
                // Values, matching ProcessReportFilters.
                for (int i = 0; i < filterItem.Values.Count; i++)
                {
                    comboBoxSettings.Properties.Items.Add(filterItem.Values[i]);
                }

                int selectedIndex = 0;
                // Split always yields at least one element, so Any() is true for any non-null
                // Value. A non-numeric first segment falls back to index 0.
                var strSelValues = filterItem.Value.Split(DELIMIT_ValueCustDate);
                if (strSelValues.Any() && !int.TryParse(strSelValues[0], out selectedIndex))
                {
                    selectedIndex = 0;
                }

                // An index outside the item range, such as -1, leaves the combo with no selection
                // instead of throwing.
                if (selectedIndex >= 0 && selectedIndex < comboBoxSettings.Properties.Items.Count)
                {
                    comboBoxSettings.SelectedIndex = selectedIndex;
                }

                comboBoxSettings.Properties.ClientSideEvents.SelectedIndexChanged = "CustomizationFilters.SelectedIndexChanged";
                drlmodel.PeriodControl = new ComboBoxExtension(comboBoxSettings);

                var dateFromValue = DateTime.Today.AddDays(-1);
                bool needEnableFrom = false;
                bool needEnableTo = false;
                // The last combo item is treated as the custom range. Only then are both date
                // edits enabled and the From date taken from the segment after '#'. If that
                // segment is missing or unparseable, the date falls back to one day before now.
                // For any other selection, From shows yesterday and stays disabled.
                if (strSelValues.Any() && selectedIndex == comboBoxSettings.Properties.Items.Count-1)
                {
                    DateTime dateFrom;
                    dateFromValue = strSelValues.Length > 1 && DateTime.TryParse(strSelValues[1], out dateFrom) ? dateFrom : DateTime.Now.AddDays(-1);
                    needEnableFrom = true;
                    needEnableTo = true;
                }

                var dateEdit = new DateEditSettings();
                dateEdit.Properties.ValidationSettings.Assign(CreateValidationSettings());
                // The date edit names reuse the filter ID with "deFrom" and "deTo" prefixes on the
                // combo's name, so all three controls of one filter share a suffix.
                dateEdit.Name = string.Format("deFromfilterItemValueControl{0}", filterItem.ID);
                dateEdit.Properties.ClientInstanceName = dateEdit.Name;
                dateEdit.Properties.EnableClientSideAPI = true;
                dateEdit.Width = RF_CheckCmbValues;
                dateEdit.ClientEnabled = needEnableFrom;
                dateEdit.Properties.DisplayFormatString = "D";
                dateEdit.Properties.EditFormat = DevExpress.Web.EditFormat.Date;
                dateEdit.Date = dateFromValue;
                // Key presses, key downs and text changes report edits to the client handler.
                // Validation runs through the shared filter validation function, the same as in
                // the other editors.
                dateEdit.Properties.ClientSideEvents.KeyPress = "ReportSettingsContent.ChangeNotification";
                dateEdit.Properties.ClientSideEvents.KeyDown = "ReportSettingsContent.ChangeNotification";
                dateEdit.Properties.ClientSideEvents.TextChanged = "ReportSettingsContent.ChangeNotification";
                dateEdit.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";

                drlmodel.FromControl = new DateEditExtension(dateEdit);

                var dateToEdit = new DateEditSettings();
                dateToEdit.Properties.ValidationSettings.Assign(CreateValidationSettings());
                dateToEdit.Name = string.Format("deTofilterItemValueControl{0}", filterItem.ID);
                dateToEdit.Properties.ClientInstanceName = dateToEdit.Name;
                dateToEdit.Properties.EnableClientSideAPI = true;
                dateToEdit.Width = RF_CheckCmbValues;
                dateToEdit.ClientEnabled = needEnableTo;
                dateToEdit.Properties.DisplayFormatString = "D";
                dateToEdit.Properties.EditFormat = DevExpress.Web.EditFormat.Date;
                // The To date always starts at today; Value carries no end date.
                dateToEdit.Date = DateTime.Today;
                dateToEdit.Properties.ClientSideEvents.KeyPress = "ReportSettingsContent.ChangeNotification";
                dateToEdit.Properties.ClientSideEvents.KeyDown = "ReportSettingsContent.ChangeNotification";
                dateToEdit.Properties.ClientSideEvents.TextChanged = "ReportSettingsContent.ChangeNotification";
                dateToEdit.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";

                drlmodel.ToControl = new DateEditExtension(dateToEdit);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return drlmodel;
        }

        /// <summary>
        /// Builds a spin editor for a numeric report item. It is enabled on the client only while
        /// the item is checked. If PossibleValues is null, Split throws, and the method logs it and
        /// returns null.
        /// </summary>
        public static EditorExtension AddReportItemNumeric(ReportItem reportItem)
        {
            EditorExtension control = null;
            try
            {
                var spinEdit = new SpinEditSettings();
                spinEdit.Properties.ValidationSettings.Assign(CreateValidationSettings());
                spinEdit.Name = string.Format("reportNumericItemValueControl{0}", reportItem.ID);
                spinEdit.Properties.ClientSideEvents.KeyPress = "ReportSettingsContent.ChangeNotification";
                spinEdit.Properties.ClientSideEvents.KeyDown = "ReportSettingsContent.ChangeNotification";
                spinEdit.Properties.ClientSideEvents.ValueChanged = "ReportSettingsContent.ChangeNotification";
                spinEdit.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
                spinEdit.ClientEnabled = reportItem.Checked;
                spinEdit.Width = RI_NumUpDownWidth;
                decimal minValue;
                decimal maxValue;

                // PossibleValues "a;b" sets the range in either order: "10;1" gives min 1 and max
                // 10. A part that fails to parse counts as 0. Any other number of parts gives the
                // range 0 to int.MaxValue.
                var strPosValue = reportItem.PossibleValues.Split(';');
                if(strPosValue.Count() == 2)
                {
                    int fVal, sVal;
                    int.TryParse(strPosValue[0], out fVal);
                    int.TryParse(strPosValue[1], out sVal);
                    minValue = Math.Min(fVal, sVal);
                    maxValue = Math.Max(fVal, sVal);
                }
                else
                {
                    minValue = 0;
                    maxValue = int.MaxValue;
                }

                spinEdit.Properties.MaxValue = maxValue;
                spinEdit.Properties.MinValue = minValue;
                spinEdit.Properties.NumberType = SpinEditNumberType.Float;
                int value;
                // A Value that is not an integer starts the spinner at 1. The value is not clamped
                // to the range here.
                spinEdit.Number = int.TryParse(reportItem.Value, out value) ? value : 1;

                control = new SpinEditExtension(spinEdit);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return control;
        }

        /// <summary>
        /// Packs the branding data directory, a fixed dbType of 1 and the caller's session ID into
        /// a new config object on each call.
        /// </summary>
        public static RepOPConfigData CreateLgwRepOPConfigData(int applicationUserSessionID)
        {
            int dbType = 1;
            var branding = BrandingFactory.Make();

            return new RepOPConfigData
            {
                dataDir = branding.GetString(BrandingID.LGWDATADIR),
                dbType = dbType,
                applicationUserSessionID = applicationUserSessionID
            };
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Loads the choices from the database for this filter's type, then matches selections by
        /// text through AddDropDownContentTextList.
        /// </summary>
        private static EditorExtension AddFilterExtraControls_VulnerabilitiesList(ReportFilter filterItem, int applicationUserSessionID)
        {
            var productList = FillSelectionProductsList(filterItem, applicationUserSessionID);
            return AddFilterExtraCommonControls(filterItem, AddDropDownContentTextList, productList);
        }

        /// <summary>
        /// Builds the list box shown inside the drop-down. It also hands back its settings, so the
        /// caller can read which items were preselected.
        /// </summary>
        private delegate EditorExtension AddDropDownContentDelegate(ReportFilter filterItem,
                                                                    List<string> filterValues,
                                                                    out ListBoxSettings settings);

        /// <summary>
        /// Produces a read-only drop-down edit whose drop-down window renders a check-column list
        /// box. The edit's text is the ';'-joined list of preselected item texts. Any exception is
        /// logged and null is returned.
        /// </summary>
        private static EditorExtension AddFilterExtraCommonControls(ReportFilter filterItem,
                                                                    AddDropDownContentDelegate addDropDownContent,
                                                                    List<string> productList = null)
        {
            try
            {
                // The drop-down is named filterItemValueControl{ID} and is enabled on the client
                // only when the filter is checked.
                var compSettings = new DropDownEditSettings
                                   {
                                       Name = string.Format("filterItemValueControl{0}", filterItem.ID),
                                       ClientEnabled = filterItem.Checked,
                                       Width = RF_CheckCmbValues
                                   };

                var comboBoxFilterCategories = compSettings;
                comboBoxFilterCategories.Properties.ValidationSettings.Assign(CreateValidationSettings());
                comboBoxFilterCategories.Properties.ClientInstanceName = comboBoxFilterCategories.Name;
                comboBoxFilterCategories.Properties.EnableClientSideAPI = true;
                // The ListBoxName attribute, together with the list box's DropDownName attribute,
                // pairs the two controls by name for the client handlers wired here.
                comboBoxFilterCategories.Attributes["ListBoxName"] = string.Format("ddfilterItemValueControl{0}",
                                                                                   filterItem.ID);
                comboBoxFilterCategories.Properties.ClientSideEvents.TextChanged =
                    "CustomizationFilters.SynchronizeListBoxValues";
                comboBoxFilterCategories.Properties.ClientSideEvents.DropDown =
                    "CustomizationFilters.SynchronizeListBoxValues";
                comboBoxFilterCategories.Properties.ClientSideEvents.Validation =
                    "ReportSettingsContent.FilterValidation";
                // The user cannot type into the box; its text comes only from list box selections.
                comboBoxFilterCategories.ReadOnly = true;

                var textBox = new StringBuilder();
                ListBoxSettings settings;
                // Without a product list, the filter's own Values supply the list box items.
                var listBox = addDropDownContent(filterItem,
                                                 productList == null ? filterItem.Values : productList,
                                                 out settings);

                // The "select all" item is added first by both content builders and never marked
                // selected, so it never appears in the text. With "Low" and "High" checked, the
                // text is "Low;High".
                foreach (ListEditItem item in settings.Properties.Items)
                {
                    if (item.Selected)
                    {
                        if (textBox.Length == 0)
                        {
                            textBox.Append(item.Text);
                        }
                        else
                        {
                            textBox.AppendFormat(";{0}", item.Text);
                        }
                    }
                }
                comboBoxFilterCategories.Text = textBox.ToString();

                // The list box is rendered inside the drop-down window template, using the
                // extension captured from the content builder above.
                comboBoxFilterCategories.SetDropDownWindowTemplateContent(
                    delegate(TemplateContainerBase c)
                    {
                        listBox.Render();
                    });
                
                return new DropDownEditExtension(comboBoxFilterCategories);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Text-matched list: the "select all" item comes first, then one item per value, with text
        /// and value equal. An item is checked when its exact text appears in Value split by ';'.
        /// Values {"A","B","C"} with Value "A;C" check A and C. If Value is null, the exception is
        /// logged and null is returned.
        /// </summary>
        private static EditorExtension AddDropDownContentTextList(ReportFilter filterItem, List<string> filterValues, out ListBoxSettings settings)
        {
            ListBoxExtension listBoxUser = null;
            settings = new ListBoxSettings();

            try
            {
                settings.Properties.ValidationSettings.Assign(CreateValidationSettings());
                settings.Name = string.Format("ddfilterItemValueControl{0}", filterItem.ID);
                settings.Width = RF_CheckCmbValues;
                settings.Properties.ClientInstanceName = settings.Name;
                settings.Properties.EnableClientSideAPI = true;
                settings.Properties.SelectionMode = DevExpress.Web.ListEditSelectionMode.CheckColumn;
                settings.Attributes["DropDownName"] = string.Format("filterItemValueControl{0}", filterItem.ID);
                settings.Properties.ClientSideEvents.SelectedIndexChanged =
                    "CustomizationFilters.OnListBoxSelectionChanged";
                settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
                settings.Properties.Items.Add(ReportFrameworkResources.IDS_SelectAll);

                var strSelValues = filterItem.Value.Split(';');
                foreach (var listValue in filterValues)
                {
                    var item = settings.Properties.Items.Add(listValue, listValue);
                    item.Selected = strSelValues.ToList().IndexOf(listValue) >= 0;
                }

                listBoxUser = new ListBoxExtension(settings);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return listBoxUser;
        }

        /// <summary>
        /// Position-matched list: flag i of the ';'-split Value decides item i, as in the mask
        /// written by ProcessReportFilters. A blank flag or "0" unchecks; any other text checks;
        /// missing flags uncheck. With three values and Value "1;0", only the first item is
        /// checked.
        /// </summary>
        private static EditorExtension AddDropDownContentEnumeratedList(ReportFilter filterItem, List<string> filterValues, out ListBoxSettings settings)
        {
            ListBoxExtension listBoxUser = null;
            settings = new ListBoxSettings();

            try
            {
                settings.Properties.ValidationSettings.Assign(CreateValidationSettings());
                settings.Name = string.Format("ddfilterItemValueControl{0}", filterItem.ID);
                settings.Width = RF_CheckCmbValues;
                settings.Properties.ClientInstanceName = settings.Name;
                settings.Properties.EnableClientSideAPI = true;
                settings.Properties.SelectionMode = DevExpress.Web.ListEditSelectionMode.CheckColumn;
                settings.Attributes["DropDownName"] = string.Format("filterItemValueControl{0}", filterItem.ID);
                settings.Properties.ClientSideEvents.SelectedIndexChanged =
                    "CustomizationFilters.OnListBoxSelectionChanged";
                settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
                settings.Properties.Items.Add(ReportFrameworkResources.IDS_SelectAll);

                // If Value is null, this Split throws; the exception is logged and null is
                // returned.
                var strSelValues = filterItem.Value.Split(';');
                for (int i = 0; i < filterValues.Count; i++)
                {
                    var item = settings.Properties.Items.Add(filterValues[i], filterValues[i]);
                    if (i < strSelValues.Length)
                    {
                        if (string.IsNullOrEmpty(strSelValues[i].Trim()) ||
                            (string.Compare(strSelValues[i], "0", StringComparison.Ordinal) == 0))
                        {
                            item.Selected = false;
                        }
                        else
                        {
                            item.Selected = true;
                        }
                    }
                    else
                    {
                        item.Selected = false;
                    }
                }

                listBoxUser = new ListBoxExtension(settings);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return listBoxUser;
        }

        /// <summary>
        /// The filter's Type chooses which list the database query returns. On any failure the
        /// empty list is kept, so the drop-down shows only the "select all" item.
        /// </summary>
        private static List<string> FillSelectionProductsList(ReportFilter filterItem, int applicationUserSessionID)
        {
            List<string> l_lSelectionProduct = new List<string>();

            try
            {
                var dbConn = IocContainer.Resolve<IGenericDbConnection>();
                l_lSelectionProduct = QAndFUtils.GetSelectionFilterValueList(dbConn, filterItem.Type, applicationUserSessionID).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return l_lSelectionProduct;
        }

        /// <summary>
        /// Delegates to the date-range generator with the standard width and fresh validation
        /// settings.
        /// </summary>
        private static EditorExtension AddFilterExtraControls_DateRangeList(ReportFilter filterItem)
        {
            var cddlmodel = new FilterDateRangeListGenerator(RF_CheckCmbValues, CreateValidationSettings());
            return cddlmodel.Generate(filterItem);
        }

        /// <summary>
        /// Reads the whole computer list from the database on each call and hands it to the
        /// generator with the filter.
        /// </summary>
        private static EditorExtension AddFilterExtraControls_ComputersList(ReportFilter filterItem)
        {
            var cdlmodel = new FilterComputersListGenerator(RF_CheckCmbValues,CreateValidationSettings());
            var comps = GetComputersFromDB();
            return cdlmodel.Generate(filterItem, comps);
         }

        /// <summary>
        /// Each call returns a new instance carrying the empty-field message, which every editor
        /// built here assigns into its own validation settings.
        /// </summary>
        private static ValidationSettings CreateValidationSettings()
        {
            return (new ValidationSettingsGenerator(ReportFrameworkResources.IDS_EmptyField)).Generate();
        }

        private static EditorExtension AddFilterExtraControls_Text(ReportFilter filterItem)
        {
            var drlmodel = new FilterTextGenerator(RF_CheckCmbValues, CreateValidationSettings());
            return drlmodel.Generate(filterItem);
        }

        /// <summary>
        /// Numeric filters use the narrower spin editor width rather than the list width used by
        /// the other filter builders.
        /// </summary>
        private static EditorExtension AddFilterExtraControls_Numeric(ReportFilter filterItem)
        {
            var nfilter = new FilterNumericGenerator(RI_NumUpDownWidth, CreateValidationSettings());
            return nfilter.Generate(filterItem);
        }

        #endregion
    }
}

/*
 * Builds the DevExpress MVC editor for one report filter value: a computer drop-down, a numeric
 * spin box, a text box or a drop-down of range names. Each generator is built with a width and
 * validation settings, and its Generate method copies both onto the editor it makes for a
 * ReportFilter. Every editor is named filterItemValueControl followed by the filter ID and is
 * enabled on the client only when the filter is checked. Its change and validation events call
 * ReportSettingsContent script functions, and page script can find each filter's control by that
 * name.
 */
using DevExpress.Web;
using DevExpress.Web.Mvc;
using HubBetweenProducts;
using ReporterOP;
using static ReporterOP.QAndFUtils;
using System.Collections.Generic;
using System.Linq;
using System;

namespace WebApp.Areas.Reports.Helpers
{
    public class FilterComputersListGenerator
    {
        private int width;
        private ValidationSettings validationSettings;

        public FilterComputersListGenerator(int width, DevExpress.Web.ValidationSettings validationSettings)
        {
            this.width = width;
            this.validationSettings = validationSettings;
        }

        /// <summary>
        /// Lists every computer as "Name (IP)" with its ID as the item value. It preselects the
        /// computer whose ID matches the part of filterItem.Value before '#'. The match ignores
        /// case and is tried only when Value splits into exactly two parts, so a Value of "42#host"
        /// selects the item for ID 42. With no match the first item is selected. With a null or
        /// empty list the combo has no items and no selection.
        /// </summary>
        public ComboBoxExtension Generate(ReportFilter filterItem, List<ComputerInfo> compsList)
        {
            ComboBoxSettings settings = new ComboBoxSettings();
            // Assign copies the shared validation rules into this editor's own settings, so every
            // editor from this generator validates the same way.
            settings.Properties.ValidationSettings.Assign(this.validationSettings);
            settings.Name = string.Format("filterItemValueControl{0}", filterItem.ID);
            settings.ClientEnabled = filterItem.Checked;
            settings.Width = this.width;
            // The client instance name equals the control name, so script reaches the combo
            // through filterItemValueControl plus the filter ID.
            settings.Properties.ClientInstanceName = settings.Name;
            settings.Properties.EnableClientSideAPI = true;
            settings.Properties.DropDownStyle = DropDownStyle.DropDownList;
            settings.Properties.ClientSideEvents.TextChanged = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";

            List<long> validCompIDs = new List<long>();
            bool selected = false;
            if (compsList != null)
            {
                for (int i = 0; i < compsList.Count(); i++)
                {
                    validCompIDs.Add(compsList[i].ID);
                    settings.Properties.Items.Add(string.Format("{0} ({1})", compsList[i].Name, compsList[i].IP), compsList[i].ID);
                    string[] values = filterItem.Value.Split('#');
                    if (values.Count() == 2)
                    {
                        if (String.Compare(compsList[i].ID.ToString(), values[0], true) == 0)
                        {
                            selected = true;
                            // The loop index equals the item's position because exactly one item
                            // is added per computer, in list order.
                            settings.SelectedIndex = i;
                        }
                    }
                }
            }

            if (false == selected && settings.Properties.Items.Count > 0)
            {
                settings.SelectedIndex = 0;
            }

            return new ComboBoxExtension(settings);
        }
    }

    public class FilterNumericGenerator
    {
        private readonly int width;
        private readonly ValidationSettings validationSettings;

        public FilterNumericGenerator(int width, ValidationSettings validationSettings)
        {
            this.width = width;
            this.validationSettings = validationSettings;
        }

        public EditorExtension Generate(ReportFilter filterItem)
        {
            SpinEditSettings settings = this.CreateSettings(filterItem);

            int valueInt;
            // A Value that is not an integer, including a decimal such as "2.5" or an empty
            // string, starts the spin box at 1.
            settings.Number = int.TryParse(filterItem.Value, out valueInt) ? valueInt : 1;

            return new SpinEditExtension(settings);
        }

        /// <summary>
        /// Takes the range from PossibleValues written as "a;b", with the two ends put in order, so
        /// "10;5" gives 5 to 10. An end that does not parse as an integer counts as 0. Any other
        /// shape, such as an empty string or three parts, gives 0 to int.MaxValue.
        /// </summary>
        private SpinEditSettings CreateSettings(ReportFilter filterItem)
        {
            SpinEditSettings settings = new SpinEditSettings();
            settings.Properties.ValidationSettings.Assign(this.validationSettings);
            settings.Name = string.Format("filterItemValueControl{0}", filterItem.ID);
            // The chained assignment gives key press, key down and value changed the same handler.
            settings.Properties.ClientSideEvents.KeyPress =
                settings.Properties.ClientSideEvents.KeyDown =
                settings.Properties.ClientSideEvents.ValueChanged = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
            settings.ClientEnabled = filterItem.Checked;
            settings.Width = this.width;

            decimal minValue, maxValue;
            string[] values = filterItem.PossibleValues.Split(';');
            if (values.Count() == 2)
            {
                int minV, maxV;
                int.TryParse(values[0], out minV);
                int.TryParse(values[1], out maxV);
                minValue = Math.Min((decimal)minV, (decimal)maxV);
                maxValue = Math.Max((decimal)minV, (decimal)maxV);
            }
            else
            {
                minValue = 0;
                maxValue = int.MaxValue;
            }
            settings.Properties.MaxValue = maxValue;
            settings.Properties.MinValue = minValue;
            // Float lets the box hold fractional numbers, even though the limits and the starting
            // Number come from integers.
            settings.Properties.NumberType = SpinEditNumberType.Float;

            return settings;
        }
    }

    public class FilterTextGenerator
    {
        private int width;
        private ValidationSettings validationSettings;

        public FilterTextGenerator(int width, DevExpress.Web.ValidationSettings validationSettings)
        {
            this.width = width;
            this.validationSettings = validationSettings;
        }

        /// <summary>
        /// Named and wired like the other editors, but with no ClientInstanceName set. It shows the
        /// stored Value unchanged as its starting text.
        /// </summary>
        public EditorExtension Generate(ReportFilter filterItem)
        {
            TextBoxSettings settings = new TextBoxSettings();
            settings.Properties.ValidationSettings.Assign(this.validationSettings);
            settings.Properties.ClientSideEvents.KeyPress = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.KeyDown = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.TextChanged = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
            settings.Name = string.Format("filterItemValueControl{0}", filterItem.ID);
            settings.ClientEnabled = filterItem.Checked;
            settings.Width = this.width;
            settings.Text = filterItem.Value;

            return new TextBoxExtension(settings);
        }
    }

    public class FilterDateRangeListGenerator
    {
        private int width;
        private ValidationSettings validationSettings;

        public FilterDateRangeListGenerator(int width, DevExpress.Web.ValidationSettings validationSettings)
        {
            this.width = width;
            this.validationSettings = validationSettings;
        }

        /// <summary>
        /// Items come from filterItem.Values, each using one string as both text and value.
        /// filterItem.Value holds the position of the selected item, not its text.
        /// </summary>
        public ComboBoxExtension Generate(ReportFilter filterItem)
        {
            ComboBoxSettings settings = new ComboBoxSettings();
            settings.Properties.ValidationSettings.Assign(this.validationSettings);
            settings.Name = string.Format("filterItemValueControl{0}", filterItem.ID);
            settings.ClientEnabled = filterItem.Checked;
            settings.Width = width;
            settings.Properties.ClientInstanceName = settings.Name;
            settings.Properties.EnableClientSideAPI = true;
            settings.Properties.DropDownStyle = DropDownStyle.DropDownList;
            settings.Properties.ClientSideEvents.TextChanged = "ReportSettingsContent.ChangeNotification";
            settings.Properties.ClientSideEvents.Validation = "ReportSettingsContent.FilterValidation";
            for (int i = 0; i < filterItem.Values.Count; i++)
            {
                settings.Properties.Items.Add(filterItem.Values[i], filterItem.Values[i]);
            }
            int tmpIndex;
            // A failed parse leaves tmpIndex at 0, so a non-numeric Value selects the first item.
            // An out-of-range index, such as 7 with five items, leaves nothing selected.
            int.TryParse(filterItem.Value, out tmpIndex);
            if ((tmpIndex >= 0) && (tmpIndex < settings.Properties.Items.Count))
            {
                settings.SelectedIndex = tmpIndex;
            }

            return new ComboBoxExtension(settings);
        }
    }
}

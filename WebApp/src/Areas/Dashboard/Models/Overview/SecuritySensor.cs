/*
 * Turns one security check's type, state, device count and selection flag into the strings a
 * dashboard overview tile shows: a title, a count, an affected-devices caption, three CSS classes,
 * a description and a hint. The constructors only store their arguments. Every text and class is
 * worked out again on each property read, so changing State or SensorType after construction
 * changes all derived output together. Texts come from OverviewResources and
 * GroupOverviewResources through nested switches, and CSS classes come from one static table that
 * GetStringResult queries with the requested property kind and the current State.
 */
using System;
using System.Collections.Generic;
using WebApp.Areas.Dashboard.DashboardResources.Overview;

namespace WebApp.Areas.Dashboard.Models.Overview
{
    /// <summary>
    /// One overview tile for a security check. SensorType picks the title and which family of texts
    /// applies; State picks the colour and text variant. The tables below map IsFalse to green and
    /// success styling, IsTrue to red and error styling, and Unknown to gray and warning styling.
    /// </summary>
    public class SecuritySensor
    {
        /// <summary>
        /// These class strings are paired with states in StringResult. Changing one changes the
        /// markup for every tile in that state.
        /// </summary>
        public const string CssStateIcon637 = "icon icon-pictos-637";
        /// <summary>
        /// Paired with the Green state in StringResult. As a public const, this text is copied into
        /// any calling assembly at compile time, so a change here reaches those callers only when
        /// they are rebuilt.
        /// </summary>
        public const string CssStateIcon446 = "icon icon-pictos-446";
        /// <summary>
        /// Icon class paired with the Red state.
        /// </summary>
        public const string CssStateIcon610 = "icon icon-pictos-610";
        /// <summary>
        /// Gray, green and red are the CssStateClass values for Disabled, Green and Red, in that
        /// order. Each colour matches its state's name except gray, which goes with Disabled.
        /// </summary>
        public const string CssStateGray = "gray";
        public const string CssStateGreen = "green";
        public const string CssStateRed = "red";
        /// <summary>
        /// Tooltip classes for Disabled, Green and Red, in that order. Each value carries the full
        /// class text with its prefix, so the table returns a complete class string.
        /// </summary>
        public const string CssTooltipWarning = "hint--warning";
        public const string CssTooltipSuccess = "hint--success";
        public const string CssTooltipError = "hint--error";

        /// <summary>
        /// The default tile has SensorType.NA, Unknown state and zero count. No switch handles NA,
        /// so Title, Description and Hint are empty, while the CSS getters still return the gray
        /// and warning classes.
        /// </summary>
        public SecuritySensor()
            : this(SensorType.NA, HubBetweenProducts.TriStateSensor.Disabled, false, 0)
        {
        }

        /// <summary>
        /// compCount is stored as given with no range check. A zero or negative value is later
        /// shown as a blank count.
        /// </summary>
        public SecuritySensor(SensorType sensorType, HubBetweenProducts.TriStateSensor state, bool isSingleSelection, int compCount)
        {
            // Nothing is derived here. The getters read these four properties when called, so the
            // order of assignment does not matter and later setter calls are honoured.
            this.State = state;
            this.SensorType = sensorType;
            this.IsSingleSelection = isSingleSelection;
            this.Count = compCount;
        }

        /// <summary>
        /// The public setter has no check, so callers can overwrite the constructor's value.
        /// CountValueText is the only member here that reads it.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Any SensorType without a case here, including NA, gives an empty title. A new sensor
        /// type needs a case here, in Description and in Hint.
        /// </summary>
        public string Title
        {
            // Built fresh on every read from SensorType alone. State and IsSingleSelection have no
            // effect on the title.
            get
            {
                // Stays the result for any value with no case below, such as an integer cast to
                // SensorType that names no member.
                string titleStr = string.Empty;
                switch (this.SensorType)
                {
                    // AgentHealth is the one type whose other texts also depend on
                    // IsSingleSelection, but its title does not.
                    case SensorType.AgentHealth:
                        titleStr = OverviewResources.IDS_SensorTextAgentHealth;
                        break;
                    case SensorType.AuditStatus:
                        titleStr = OverviewResources.IDS_SensorTextAuditStatus;
                        break;
                    case SensorType.Credentials:
                        titleStr = OverviewResources.IDS_SensorTextCredentials;
                        break;
                    case SensorType.Firewall:
                        titleStr = OverviewResources.IDS_SensorTextFirewall;
                        break;
                    // The title key for this type says Malware, while Description and Hint use
                    // MalwareProtection keys for the same type. Search for both names when
                    // changing its wording.
                    case SensorType.Malware:
                        titleStr = OverviewResources.IDS_SensorTextMalware;
                        break;
                    case SensorType.MissingPatches:
                        titleStr = OverviewResources.IDS_SensorTextMissingPatches;
                        break;
                    // MissingServicePack maps to a key ending in the plural ServicePacks, here and
                    // in Description and Hint.
                    case SensorType.MissingServicePack:
                        titleStr = OverviewResources.IDS_SensorTextMissingServicePacks;
                        break;
                    case SensorType.UnauthorizedApplications:
                        titleStr = OverviewResources.IDS_SensorTextUnauthorizedApplications;
                        break;
                    case SensorType.Vulnerabilities:
                        titleStr = OverviewResources.IDS_SensorTextVulnerabilities;
                        break;
                }

                // Returns the resource text, or string.Empty when the type had no case.
                return titleStr;
            }
        }

        /// <summary>
        /// Formats Count for display. No other text getter reads Count, so the number and the
        /// captions are set independently.
        /// </summary>
        public string CountValueText
        {
            get
            {
                string text = string.Empty;

                // Zero and negative counts produce an empty string rather than "0", so the tile
                // shows no number. For example, Count 5 gives "5" and Count 0 gives "".
                if (Count > 0)
                {
                    // int.ToString with no format uses the general format, which adds no group
                    // separators, so Count 1500 gives "1500", not "1,500".
                    text = Count.ToString();
                }

                return text;
            }
        }

        /// <summary>
        /// This text depends only on State, not on SensorType. Unknown, and any value other than
        /// IsFalse or IsTrue, falls to the unknown-results text.
        /// </summary>
        public string AffectedDevicesText
        {
            // Unlike the other captions, this text comes from GroupOverviewResources and ignores
            // SensorType.
            get
            {
                string returnValue = string.Empty;
                // Switches on State alone, so an AgentHealth tile and a Firewall tile in the same
                // state get identical text here.
                switch (this.State)
                {
                    // Green gives the no-affected-devices text. The table pairs this state with
                    // the green colour and success tooltip.
                    case HubBetweenProducts.TriStateSensor.Green:
                        returnValue = GroupOverviewResources.IDS_NoAffectedDevices;
                        break;
                    // Red gives the affected-devices text whatever Count holds, so a Red tile with
                    // Count 0 shows this caption next to a blank number.
                    case HubBetweenProducts.TriStateSensor.Red:
                        returnValue = GroupOverviewResources.IDS_AffectedDevices;
                        break;
                    // Catches Disabled and any out-of-range value, so every path through this
                    // switch replaces the initial empty string with a resource text.
                    default:
                        returnValue = GroupOverviewResources.IDS_UnknownResults;
                        break;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Drives AffectedDevicesText, all three CSS classes and the inner switches of Description
        /// and Hint. Setting it restyles the tile on the next read.
        /// </summary>
        public HubBetweenProducts.TriStateSensor State { get; set; }

        /// <summary>
        /// Selects the title and the outer case of Description and Hint. It has no effect on the
        /// CSS classes or AffectedDevicesText.
        /// </summary>
        public SensorType SensorType { get; set; }

        /// <summary>
        /// Only the AgentHealth sensor in the IsTrue state reads this flag, in Description and
        /// Hint, to choose between single and multi wording.
        /// </summary>
        public bool IsSingleSelection { get; set; }

        #region ChartContainerResults
        /// <summary>
        /// The icon class comes from StringResult. Unknown gives pictos-637, IsFalse gives
        /// pictos-446 and IsTrue gives pictos-610.
        /// </summary>
        public string CssStateIconClass
        {
            // The default constructor sets State to Disabled, so such a tile gets "icon
            // icon-pictos-637" here until State is changed.
            get { return GetStringResult(PropertyType.CssStateIcon); }
        }

        /// <summary>
        /// Lookup table keyed on a (property, state) pair. Tuple compares its items by value, so
        /// the new key built in GetStringResult finds the matching entry. Each PropertyType and
        /// state pair needs an entry here, or its getter returns an empty string. The table is
        /// static and shared by all instances, and it is only read after initialization.
        /// </summary>
        private static readonly Dictionary<Tuple<PropertyType, HubBetweenProducts.TriStateSensor>, string> StringResult = new Dictionary<Tuple<PropertyType, HubBetweenProducts.TriStateSensor>, string>
                                                                    {
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssStateIcon, HubBetweenProducts.TriStateSensor.Disabled)  , CssStateIcon637 },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssStateIcon, HubBetweenProducts.TriStateSensor.Green)  , CssStateIcon446 },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssStateIcon, HubBetweenProducts.TriStateSensor.Red)     , CssStateIcon610 },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssState, HubBetweenProducts.TriStateSensor.Disabled)         , CssStateGray },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssState, HubBetweenProducts.TriStateSensor.Green)         , CssStateGreen },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssState, HubBetweenProducts.TriStateSensor.Red)             , CssStateRed },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssTooltip, HubBetweenProducts.TriStateSensor.Disabled)       , CssTooltipWarning },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssTooltip, HubBetweenProducts.TriStateSensor.Green)       , CssTooltipSuccess },
                                                                        { new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>( PropertyType.CssTooltip, HubBetweenProducts.TriStateSensor.Red)        , CssTooltipError }
                                                                    };

        /// <summary>
        /// Gray for Unknown, green for IsFalse, red for IsTrue.
        /// </summary>
        public string CssStateClass
        {
            // Example: State Green builds the key (CssState, Green), which the table maps to
            // CssStateGreen, so this returns "green".
            get { return GetStringResult(PropertyType.CssState); }
        }

        /// <summary>
        /// Warning for Unknown, success for IsFalse, error for IsTrue.
        /// </summary>
        public string CssTooltipClass
        {
            // Example: State Disabled builds the key (CssTooltip, Disabled), which maps to
            // CssTooltipWarning, so the class is "hint--warning".
            get { return GetStringResult(PropertyType.CssTooltip); }
        }

        /// <summary>
        /// A new key is built on every call. A State with no entry, such as an int cast outside the
        /// enum, yields an empty class instead of throwing.
        /// </summary>
        private string GetStringResult(PropertyType propertyType)
        {
            // State is read at this moment, so the returned class follows the latest setter call
            // rather than the value given at construction.
            Tuple<PropertyType, HubBetweenProducts.TriStateSensor> tupleResult = new Tuple<PropertyType, HubBetweenProducts.TriStateSensor>(propertyType, State);
            // A hit costs two hash lookups, one for ContainsKey and one for the indexer. Each
            // lookup hashes both items of the tuple.
            return StringResult.ContainsKey(tupleResult)
                   ? StringResult[tupleResult]
                   : string.Empty;
        }

        #endregion

        #region caption section

        /// <summary>
        /// Two-level switch on sensor type, then state. An unhandled sensor type or state leaves
        /// the empty string. The cases here must stay in step with Hint, which follows the same
        /// layout.
        /// </summary>
        public string Description
        {
            // Built on every read. The result depends on SensorType and State, and on
            // IsSingleSelection only for AgentHealth in the Red state.
            get
            {
                // Left empty when either switch level has no matching case, for example
                // SensorType.NA or a State other than Disabled, Green and Red.
                var resultStr = string.Empty;
                switch (this.SensorType)
                {
                    case SensorType.AgentHealth:
                        // Each inner switch maps Disabled, Green and Red to keys ending in Gray,
                        // Green and Red. Gray is the one suffix that does not repeat its state's
                        // name, so use it when adding a Disabled text.
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionAgentHealthGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionAgentHealthGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                // Only this sensor and state splits on single versus multiple
                                // selection. All other red descriptions use one text either way.
                                resultStr = this.IsSingleSelection
                                                ? OverviewResources.IDS_SensorDescriptionAgentHealthRedSingle
                                                : OverviewResources.IDS_SensorDescriptionAgentHealthRedMulti;
                                break;
                        }
                        // This break leaves the outer switch. C# forbids falling from one case
                        // section into the next, so removing it would not compile.
                        break;
                    case SensorType.AuditStatus:
                        switch (this.State)
                        {
                            // AuditStatus texts use keys named Audit, without Status, both here
                            // and in Hint.
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionAuditGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionAuditGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionAuditRed;
                                break;
                        }
                        break;
                    case SensorType.Credentials:
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionCredentialsGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionCredentialsGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionCredentialsRed;
                                break;
                        }
                        break;
                    case SensorType.Firewall:
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionFirewallGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionFirewallGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionFirewallRed;
                                break;
                        }
                        break;
                    case SensorType.Malware:
                        switch (this.State)
                        {
                            // Keys for the Malware type say MalwareProtection, unlike its title
                            // key.
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionMalwareProtectionGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionMalwareProtectionGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionMalwareProtectionRed;
                                break;
                        }
                        break;
                    // Same three-way split as the blocks above, with no dependence on
                    // IsSingleSelection.
                    case SensorType.MissingPatches:
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingPatchesGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingPatchesGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingPatchesRed;
                                break;
                        }
                        break;
                    case SensorType.MissingServicePack:
                        switch (this.State)
                        {
                            // The plural ServicePacks appears in these keys although the enum
                            // member is singular.
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingServicePacksGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingServicePacksGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionMissingServicePacksRed;
                                break;
                        }
                        break;
                    case SensorType.UnauthorizedApplications:
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionUnauthorizedApplicationsGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionUnauthorizedApplicationsGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionUnauthorizedApplicationsRed;
                                break;
                        }
                        break;
                    // Adding a state to TriStateSensor needs a new inner case in each of the nine
                    // blocks here and in Hint. Without it, that state yields an empty description
                    // for every sensor.
                    case SensorType.Vulnerabilities:
                        switch (this.State)
                        {
                            case HubBetweenProducts.TriStateSensor.Disabled:
                                resultStr = OverviewResources.IDS_SensorDescriptionVulnerabilitiesGray;
                                break;
                            case HubBetweenProducts.TriStateSensor.Green:
                                resultStr = OverviewResources.IDS_SensorDescriptionVulnerabilitiesGreen;
                                break;
                            case HubBetweenProducts.TriStateSensor.Red:
                                resultStr = OverviewResources.IDS_SensorDescriptionVulnerabilitiesRed;
                                break;
                        }
                        break;
                }

                // For unmatched pairs, callers get string.Empty, not null.
                return resultStr;
            }
        }

        #endregion caption section

        #region hint section

        /// <summary>
        /// Mirrors Description case for case, including the IsSingleSelection split for AgentHealth
        /// red. Unhandled types and states return an empty string.
        /// </summary>
        public string Hint
        {
            // Takes the same inputs as Description but reads keys starting with IDS_Hint instead
            // of IDS_SensorDescription. A wording change for one tile state has two keys to check,
            // one in each property.
            get
            {
                       // Empty is the result for unmatched pairs, the same fallback Description
                       // uses.
                       var resultStr = string.Empty;
                       switch (this.SensorType)
                       {
                           // As in Description, only this block reads IsSingleSelection. With
                           // IsSingleSelection false and State Red, it returns
                           // IDS_HintAgentHealthRedMulti.
                           case SensorType.AgentHealth:
                               switch (this.State)
                               {
                                   // Hint keys follow the pattern IDS_Hint, then the type name,
                                   // then Gray, Green or Red, with Gray used for the Disabled
                                   // state.
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintAgentHealthGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintAgentHealthGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       // Same single versus multi split as the AgentHealth red
                                       // description.
                                       resultStr = this.IsSingleSelection
                                                       ? OverviewResources.IDS_HintAgentHealthRedSingle
                                                       : OverviewResources.IDS_HintAgentHealthRedMulti;
                                       break;
                               }
                               break;
                           case SensorType.AuditStatus:
                               switch (this.State)
                               {
                                   // Audit, not AuditStatus, as in Description.
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintAuditGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintAuditGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintAuditRed;
                                       break;
                               }
                               break;
                           case SensorType.Credentials:
                               switch (this.State)
                               {
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintCredentialsGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintCredentialsGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintCredentialsRed;
                                       break;
                               }
                               break;
                           case SensorType.Firewall:
                               switch (this.State)
                               {
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintFirewallGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintFirewallGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintFirewallRed;
                                       break;
                               }
                               break;
                           case SensorType.Malware:
                               switch (this.State)
                               {
                                   // MalwareProtection keys, as in Description, while Title uses
                                   // the Malware key.
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintMalwareProtectionGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintMalwareProtectionGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintMalwareProtectionRed;
                                       break;
                               }
                               break;
                           case SensorType.MissingPatches:
                               switch (this.State)
                               {
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintMissingPatchesGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintMissingPatchesGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintMissingPatchesRed;
                                       break;
                               }
                               break;
                           case SensorType.MissingServicePack:
                               switch (this.State)
                               {
                                   // Plural ServicePacks keys, matching Description.
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintMissingServicePacksGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintMissingServicePacksGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintMissingServicePacksRed;
                                       break;
                               }
                               break;
                           case SensorType.UnauthorizedApplications:
                               switch (this.State)
                               {
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintUnauthorizedApplicationsGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintUnauthorizedApplicationsGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintUnauthorizedApplicationsRed;
                                       break;
                               }
                               break;
                           case SensorType.Vulnerabilities:
                               switch (this.State)
                               {
                                   case HubBetweenProducts.TriStateSensor.Disabled:
                                       resultStr = OverviewResources.IDS_HintVulnerabilitiesGray;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Green:
                                       resultStr = OverviewResources.IDS_HintVulnerabilitiesGreen;
                                       break;
                                   case HubBetweenProducts.TriStateSensor.Red:
                                       resultStr = OverviewResources.IDS_HintVulnerabilitiesRed;
                                       break;
                               }
                               // Last outer case. A SensorType with no block, such as NA, leaves
                               // resultStr empty.
                               break;
                       }

                       // Returns the chosen hint text, or string.Empty when no case matched.
                       return resultStr;
            }
        }
        #endregion hint section
    }
}

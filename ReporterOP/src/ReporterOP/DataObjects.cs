/*
 * Defines the data objects the reporting engine passes around and the XML-serializable
 * configuration elements that describe reports, their fields, filters and groupings. ReportObject
 * gathers one report's connection, query, filter, grouping/sorting parameters, subreports, items,
 * parameters and labels. Configuration.LoadFromXML deserializes a list of ReportConfig entries
 * with XmlSerializer, then attaches icons and bitmaps read from the product's Graphics data
 * folder; SaveToXML writes the list back. ReportItem, ReportFilter and ReportGrouper keep their
 * settings in XML attributes and, on first read, fill display names and value lists from localized
 * strings, caching them in private fields. Most methods catch exceptions, log them, and return
 * null or a partly filled result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LsapiDotnet;
using CommonUtils;
using NorveRio;
using System.Drawing;
using System.Xml.Serialization;
using DevExpress.XtraReports;
using System.Data.SqlClient;
using ReporterOP.FTSearchXML;

namespace ReporterOP
{
    /// <summary>
    /// Holds a pair of a parameter and its value to be used in the reporting engine
    /// </summary>
    public class ReportParam
    {
        public string ID { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Starts both members as empty strings, so a parameter built this way never exposes null
        /// until a caller assigns one.
        /// </summary>
        public ReportParam()
        {
            ID = "";
            Value = "";
        }

        /// <summary>
        /// Stores the arguments as given with no check, so a null ID or value passes through
        /// unchanged, unlike the parameterless constructor.
        /// </summary>
        public ReportParam(string paramID, string paramValue)
        {
            ID = paramID;
            Value = paramValue;
        }
    }

    /// <summary>
    /// Holds a pair of a label ID and its text to be used in the reporting engine,translate the pair into string 
    /// </summary>
    public class ReportLabel
    {
        public string ID { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Same convention as ReportParam: empty strings rather than null for a label built without
        /// arguments.
        /// </summary>
        public ReportLabel()
        {
            ID = "";
            Text = "";
        }

        public ReportLabel(string paramID, string paramText)
        {
            ID = paramID;
            Text = paramText;
        }
    }

    /// <summary>
    /// Holds a subreport item along our internal structure to be used in the reporting engine
    /// </summary>
    public class SubreportItem
    {
        public string ID { get; set; }
        public string Query { get; set; }
        public bool IsTriggeredByRI { get; set; }

        /// <summary>
        /// All three values are required here; this type has no parameterless constructor, so it
        /// cannot be produced by XmlSerializer.
        /// </summary>
        public SubreportItem(string sID, string sQuery, bool isTriggered)
        {
            ID = sID;
            Query = sQuery;
            IsTriggeredByRI = isTriggered;
        }
    }

    /// <summary>
    /// Holds a report object along our internal structure to be used in the reporting engine
    /// </summary>
    public class ReportObject
    {
        public string ReportID { get; set; }
        public string ReportName { get; set; }
        public GenericDbConnection DBConnection { get; set; }
        public string SearchText { get; set; }
        public FTSearchQuery SearchXMLQuery { get; set; }
        //SEC-11538 - database type
        public int DBType { get; set; }
        public int Type { get; set; } //full/executive
        public string ReportFile { get; set; }
        public ReportFilter GeneralFilter { get; set; } //ReportFilter
        public string FilterCondition { get; set; }
        public List<ReportParam> GroupingAndSorting { get; set; } //ReportParams
        public string ReportQuery { get; set; }
        public string ReportStyleSheet { get; set; }
        public List<SubreportItem> Subreports { get; set; } //SubreportItem
        public List<ReportItem> ReportItems { get; set; }
        public List<ReportParam> Params { get; set; }
        public List<ReportLabel> Labels { get; set; }
        public bool InProgress { get; set; }
        public bool Initialized { get; set; }
        public ReportData SourceRepData { get; set; }
            //holds the original report data we pass between reports (used to populate the subreports)
        public ReportObject()
        {
            // All lists start empty and FilterCondition starts as "", so callers can add to or
            // append to them without null checks; the remaining reference members (DBConnection,
            // SearchXMLQuery, GeneralFilter, ReportQuery, SourceRepData and so on) stay null until
            // assigned.
            Subreports = new List<SubreportItem>(0);
            ReportItems = new List<ReportItem>(0);
            Params = new List<ReportParam>(0);
            Labels = new List<ReportLabel>(0);
            GroupingAndSorting = new List<ReportParam>(0);
            FilterCondition = "";
        }
    }

    #region XML From Here...

    #region XML Elements
    /// <summary>
    /// One bullet line of a report description, read from the DescriptionItems array of a
    /// ReportConfig; its two attributes are the only serialized data.
    /// </summary>
    [Serializable()]
    public class Item
    {
        /// <summary>
        /// XmlSerializer reads only public members, so XmlIgnore on this private backing field has
        /// no effect; the public property below carries the XML attribute.
        /// </summary>
        [XmlIgnore()]
        private string imageIndex;

        /// <summary>
        /// Despite the name this holds an image file name: LoadReportsImages appends it to the
        /// Graphics folder path to build BulletImage.
        /// </summary>
        [XmlAttribute("ImageIndex")]
        public string ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        /// <summary>
        /// Not written to XML; filled only after loading, by Configuration.LoadReportsImages.
        /// </summary>
        [XmlIgnore()]
        public Bitmap BulletImage { get; set; }

        [XmlIgnore()]
        private string text;

        [XmlAttribute("Text")]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }


        public Item()
        {
        }

        /// <summary>
        /// Sets the backing fields directly; the first argument becomes ImageIndex, the file name
        /// used later to load the bullet bitmap.
        /// </summary>
        public Item(string imageName, string descriptionText)
        {
            imageIndex = imageName;
            text = descriptionText;
        }

    }

    /// <summary>
    /// Pairs a subreport ID with the ID of the query that feeds it; both are XML attributes.
    /// </summary>
    [Serializable()]
    public class Subreport
    {
        [XmlIgnore()]
        private string id;

        [XmlAttribute("ID")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [XmlIgnore()]
        private string queryID;

        [XmlAttribute("QueryID")]
        public string QueryID
        {
            get { return queryID; }
            set { queryID = value; }
        }

        public Subreport()
        {
        }

        /// <summary>
        /// Arguments map in order to ID and QueryID.
        /// </summary>
        public Subreport(string sID, string qID)
        {
            id = sID;
            queryID = qID;
        }
    }

    /// <summary>
    /// One report entry in the Configuration file: its ID, query, report layout file, image file
    /// names, numeric target and type, and its description bullets.
    /// </summary>
    [Serializable()]
    public class ReportConfig
    {
        [XmlIgnore()]
        private string id;

        [XmlAttribute("ID")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }


        [XmlIgnore()]
        private string queryID;

        [XmlAttribute("QueryID")]
        public string QueryID
        {
            get { return queryID; }
            set { queryID = value; }
        }

        [XmlIgnore()]
        private string reportFile;

        [XmlAttribute("ReportFile")]
        public string ReportFile
        {
            get { return reportFile; }
            set { reportFile = value; }
        }

        /// <summary>
        /// Like the other image attributes below, this is a file name: LoadReportsImages loads an
        /// Icon from the Graphics folder plus this value into IconImage.
        /// </summary>
        [XmlIgnore()]
        private string imageIndex;

        [XmlAttribute("ImageIndex")]
        public string ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        /// <summary>
        /// Built at load time from ImageIndex; a missing or invalid file makes the Icon constructor
        /// throw, which LoadReportsImages catches and logs.
        /// </summary>
        [XmlIgnore()]
        public Icon IconImage { get; set; }

        [XmlIgnore()]
        private string sampleIndex;

        /// <summary>
        /// File name of the sample picture; loaded into SampleImage as a Bitmap.
        /// </summary>
        [XmlAttribute("SampleIndex")]
        public string SampleIndex
        {
            get { return sampleIndex; }
            set { sampleIndex = value; }
        }

        [XmlIgnore()]
        public Bitmap SampleImage { get; set; }

        [XmlIgnore()]
        private string thumbnail;

        /// <summary>
        /// File name of the thumbnail picture; loaded into ThumbnailImage as a Bitmap.
        /// </summary>
        [XmlAttribute("Thumbnail")]
        public string Thumbnail
        {
            get { return thumbnail; }
            set { thumbnail = value; }
        }

        [XmlIgnore()]
        public Bitmap ThumbnailImage { get; set; }

        [XmlIgnore()]
        private int target;

        [XmlAttribute("Target")]
        public int Target
        {
            get { return target; }
            set { target = value; }
        }

        [XmlIgnore()]
        private int reportType;

        /// <summary>
        /// Serialized under the attribute name "Type" while the backing field is called reportType.
        /// </summary>
        [XmlAttribute("Type")]
        public int Type
        {
            get { return reportType; }
            set { reportType = value; }
        }

        [XmlIgnore()]
        private List<Item> descriptionItems;

        /// <summary>
        /// Written as a DescriptionItems wrapper element with one child element per Item.
        /// </summary>
        [XmlArray("DescriptionItems")]
        public List<Item> DescriptionItems
        {
            get { return descriptionItems; }
            set { descriptionItems = value; }
        }

        public ReportConfig()
        {
            // An empty list by default, so the bullet-image loop in LoadReportsImages can run over
            // a report that lists no description items.
            descriptionItems = new List<Item>(0);
        }

    }


    /// <summary>
    /// Root object of the reports XML file; holds the ReportConfig list under a Reports element.
    /// </summary>
    [Serializable()]
    public class Configuration
    {
        [XmlIgnore()]
        private List<ReportConfig> reportsList;

        [XmlArray("Reports")]
        public List<ReportConfig> ReportsList
        {
            get { return reportsList; }
            set { reportsList = value; }
        }

        public Configuration()
        {
            reportsList = new List<ReportConfig>(0);
        }

        /// <summary>
        /// Looks a report up by ID, comparing case-insensitively and returning the first match in
        /// list order. If nothing matches, a new empty ReportConfig (with null ID) comes back
        /// instead of null; null is returned only when an exception is thrown, for example if
        /// ReportsList has been set to null. Example: asking for "summary" returns the entry whose
        /// ID is "Summary".
        /// </summary>
        public ReportConfig GetReportConfig(string reportID)
        {
            ReportConfig ret;
            try
            {
                // This default object is what the caller gets when the loop finds no match.
                ret = new ReportConfig();
                for (int i = 0; i < ReportsList.Count; i++)
                {
                    // Case-insensitive compare; 0 means equal. A null reportID matches only an
                    // entry whose ID is also null.
                    if (String.Compare(reportID, ReportsList[i].ID, true) == 0)
                    {
                        ret = ReportsList[i];
                        break;
                    }
                }
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned:{0}", ex.Message);
                return null;
            }

            #endregion

            return ret;
        }

        /// <summary>
        /// Loads the icon, sample, thumbnail and bullet images of every report from the Graphics
        /// folder under the product data directory. The ref parameter is not reassigned; only the
        /// objects inside the list are changed. The first file that fails to load throws and ends
        /// the whole loop, so later reports keep null images; the error is only logged, and the
        /// caller carries on.
        /// </summary>
        private static void LoadReportsImages(ref Configuration repConfigs)
        {
            string iconsPath;

            try
            {
                // File names from the XML are appended directly to this folder path with no
                // further path handling.
                iconsPath = (Utils.ProductDirectories.GetDataDir() + @"Graphics\");

                for (int i = 0; i < repConfigs.ReportsList.Count(); i++)
                {
                    repConfigs.ReportsList[i].IconImage = new Icon(iconsPath + repConfigs.ReportsList[i].ImageIndex);
                    repConfigs.ReportsList[i].SampleImage = new Bitmap(iconsPath + repConfigs.ReportsList[i].SampleIndex);
                    repConfigs.ReportsList[i].ThumbnailImage = new Bitmap(iconsPath + repConfigs.ReportsList[i].Thumbnail);
                    
                    // Each description bullet gets its own bitmap from its ImageIndex file name.
                    for (int j = 0; j < repConfigs.ReportsList[i].DescriptionItems.Count; j++)
                    {
                        repConfigs.ReportsList[i].DescriptionItems[j].BulletImage = new Bitmap(iconsPath + repConfigs.ReportsList[i].DescriptionItems[j].ImageIndex);
                    }
                }
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error retuned: {0}", ex.ToString());
            }

            #endregion

        }

        /// <summary>
        /// Returns null for an empty file name or for any failure while reading or parsing;
        /// otherwise returns the deserialized configuration with images attached. A null name
        /// passes the empty check, and the StreamReader constructor then throws, so it also ends in
        /// the catch and returns null.
        /// </summary>
        public static Configuration LoadFromXML(string sFile)
        {
            Configuration ret = new Configuration();

            try
            {
                if (sFile != "")
                { 
                    XmlSerializer ser = new XmlSerializer(typeof(Configuration));
                    string file = sFile;
                    System.IO.TextReader rdr = new System.IO.StreamReader(file);
                    // XmlSerializer builds the object through the parameterless constructors and
                    // then sets the public properties from the XML attributes and arrays.
                    ret = (Configuration)ser.Deserialize(rdr);
                    rdr.Close();

                    //read the images now....
                    LoadReportsImages(ref ret);

                    // Reached even when some images failed to load, because LoadReportsImages logs
                    // its own errors and does not rethrow.
                    LANDETROLog.LogInfo("modules loaded from XML:'{0}'", sFile);
                    return ret;
                }
                else
                {
                    LANDETROLog.LogError("Failed to load modules from XML, no XML file name was specified");
                    return null;
                }
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught while loading modules from '{0}', error retuned: {1}", sFile, ex.ToString());
                return null;
            }

            #endregion

        }

        /// <summary>
        /// Writes this configuration to the file with XmlSerializer, replacing any existing
        /// content. Image properties are XmlIgnore, so only file names are saved. An empty name is
        /// logged and nothing is written; errors are logged, not thrown.
        /// </summary>
        public void SaveToXML(string sFile)
        {
            try
            {
                if (sFile != "")
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(sFile);
                    XmlSerializer ser = new XmlSerializer(typeof(Configuration));
                    ser.Serialize(sw, this);
                    sw.Close();

                    LANDETROLog.LogInfo("modules list saved to XML:'{0}'", sFile);
                }
                else
                {
                    LANDETROLog.LogError("Failed to save modules to XML, no XML file name was specified");
                }
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught while saving modules list to '{0}', error retuned: {1}", sFile, ex.ToString());
            }

            #endregion
        }

    }
    #endregion

    /// <summary>
    /// One selectable report field bound to the database column in DBField. Type decides how
    /// PossibleValues is read: for 1 it is a "min;max" pair exposed through Min and Max, for 3 a
    /// semicolon-separated list of string IDs exposed through Values as display strings.
    /// </summary>
    [Serializable()]
    public class ReportItem
    {
        [XmlIgnore()]
        private string riId;

        [XmlAttribute("ID")]
        public string ID
        {
            get
            {
                return riId;
            }
            set
            {
                riId = value;
            }
        }

        [XmlIgnore()]
        private string riDBField;

        [XmlAttribute("DBField")]
        public string DBField
        {
            get
            {
                return riDBField;
            }
            set
            {
                riDBField = value;
            }
        }

        /// <summary>The product the item belongs to (an OnlyInProduct name); empty for every product.</summary>
        [XmlAttribute("OnlyInProduct")]
        public string OnlyInProduct { get; set; }

        [XmlIgnore()]
        private bool riChecked;

        [XmlAttribute("Checked")]
        public bool Checked
        {
            get
            {
                return riChecked;
            }
            set
            {
                riChecked = value;
            }
        }

        [XmlIgnore()]
        private int riType;

        [XmlAttribute("Type")]
        public int Type
        {
            get
            {
                return riType;
            }
            set
            {
                riType = value;
            }
        }

        [XmlIgnore()]
        private string riValue;

        [XmlAttribute("Value")]
        public string Value
        {
            get
            {
                return riValue;
            }
            set
            {
                riValue = value;
            }
        }

        [XmlIgnore()]
        private string riPossibleValues;

        /// <summary>
        /// Format depends on Type (see Min, Max and Values); the raw string is what goes to and
        /// from XML.
        /// </summary>
        [XmlAttribute("PossibleValues")]
        public string PossibleValues
        {
            get
            {
                return riPossibleValues;
            }
            set
            {
                riPossibleValues = value;
            }
        }

        [XmlIgnore()]
        private string riTriggeredSubreports;

        /// <summary>
        /// Kept as one raw string; it defaults to "" in the constructor and is copied by Clone.
        /// </summary>
        [XmlAttribute("TriggeredSubreports")]
        public string TriggeredSubreports
        {
            get
            {
                return riTriggeredSubreports;
            }
            set
            {
                riTriggeredSubreports = value;
            }
        }


        //also used when selecting the detailed field list for the exports
        [XmlIgnore()]
        private bool riIsolated;

        [XmlAttribute("Isolated")]
        public bool Isolated
        {
            get
            {
                return riIsolated;
            }
            set
            {
                riIsolated = value;
            }
        }


        //other non-serializable fields
        [XmlIgnore()]
        private string name;

        /// <summary>
        /// Fetches the display name for the item's ID from the module strings on first read and
        /// caches it. An empty or failed lookup leaves it "", and because the test is IsNullOrEmpty
        /// the lookup runs again on the next read.
        /// </summary>
        [XmlIgnore()]
        public string Name
        {
            get
            {
                if (String.IsNullOrEmpty(name))
                {
                    try
                    {
                        name = UtilsOP.GetStringFromModuleStrings(riId);
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return name;
            }
        }

        /// <summary>
        /// -1 means the range has not been parsed yet.
        /// </summary>
        [XmlIgnore()]
        private int min = -1;

        /// <summary>
        /// For Type 1 this parses PossibleValues on first read and fills both min and max, so a
        /// later Max read does not parse again. Example: "0;100" gives Min 0 and Max 100. A part
        /// that is not a number becomes 0, because TryParse writes 0 on failure ("x;5" gives 0 and
        /// 5). Any other part count logs a warning and leaves both at -1. Other types always return
        /// -1.
        /// </summary>
        [XmlIgnore()]
        public int Min
        {
            get
            {
                // Because -1 is also the unparsed marker, a range whose lower bound really is -1
                // is parsed again on each read.
                if (this.riType == 1 && min == -1)
                {
                    string[] splited = this.riPossibleValues.Split(new char[] { ';' });

                    if (splited.Count() == 2)
                    {
                        int.TryParse(splited[0], out min);
                        int.TryParse(splited[1], out max);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to parse PossibleValues field:'{0}' into valid min,max values",this.riPossibleValues);
                    }

                }
                return min;
            }
        }

        [XmlIgnore()]
        private int max = -1;

        [XmlIgnore()]
        public int Max
        {
            get
            {
                // Same parse as Min; reading either property fills both fields.
                if (this.riType == 1 && max == -1)
                {
                    string[] splited = this.riPossibleValues.Split(new char[] { ';' });

                    if (splited.Count() == 2)
                    {
                        int.TryParse(splited[0], out min);
                        int.TryParse(splited[1], out max);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to parse PossibleValues field:'{0}' into valid min,max values", this.riPossibleValues);
                    }
                }
                return max;
            }
        }

        [XmlIgnore()]
        private List<string> values;

        /// <summary>
        /// For Type 3, on first read this splits PossibleValues on ';' and turns each ID into
        /// display text through a LoadStringsLsapi instance initialized with "Reporter", keeping
        /// the order. Example: "A;B" gives two strings. Once the list has entries it is returned as
        /// is, even if an exception stopped the loop partway. Other types return the empty list
        /// from the constructor.
        /// </summary>
        [XmlIgnore()]
        public List<string> Values
        {
            get
            {
                if (this.riType == 3 && values.Count == 0)
                {
                    //split the string to find the lenght of bits
                    string[] bitlist = this.riPossibleValues.Split(new char[] { ';' });

                    try
                    {
                        LoadStringsLsapi ls = new LoadStringsLsapi();
                        ls.Initialize("Reporter");
                        for (int i = 0; i < bitlist.Count(); i++)
                            values.Add(ls.LoadStringFromLSAPI(bitlist[i]));
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return values;
            }
        }

        //fake constructor for serialization
        public ReportItem()
        {
            // Sets the unparsed markers, an empty values cache and an empty TriggeredSubreports
            // string; XmlSerializer calls this before assigning attributes, so XML values override
            // these defaults.
            this.name = "";
            this.min = -1;
            this.max = -1;
            this.values = new List<string>(0);
            this.riIsolated = false;
            this.riTriggeredSubreports = "";
        }

        /// <summary>
        /// Makes a new item and copies the listed properties through their setters. Name and the
        /// Min, Max and Values caches start fresh in the copy, so they are worked out again on
        /// first read there.
        /// </summary>
        public ReportItem Clone()
        {
            ReportItem ret = null;

            try
            {
                ret = new ReportItem();
                ret.Checked = this.Checked;
                ret.DBField = this.DBField;
                ret.ID = this.ID;
                ret.PossibleValues = this.PossibleValues;
                ret.TriggeredSubreports = this.TriggeredSubreports;
                ret.Type = this.Type;
                ret.Value = this.Value;
                ret.Isolated = this.Isolated;
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            #endregion

            return ret;
        }
    }

    /// <summary>
    /// One filter a report offers: the database column, whether it is on, its kind in Type, the
    /// chosen Value and the raw PossibleValues. Display names and value lists are filled lazily,
    /// the same way as in ReportItem.
    /// </summary>
    [Serializable()]
    public class ReportFilter
    {
        // Filter kinds (Type) as QAndFUtils reads them, numbered as UtilsOP.ReportIFType.
        public const int ErrorCode = 0, NumFilter = 1, TextFilter = 2, VendorsFilter = 3, StatusFilter = 4, PeriodFilter = 5,
            ProductsFilter = 6, CategoriesFilter = 7, AssignedToFilter = 8, BaseComputer = 9, ScanIDFilter = 10, SeveritiesFilter = 17;

        /// <summary>
        /// Filter kinds as ReportFilterQueryGenerator reads them; the ones UtilsOP.ReportIFType
        /// also names keep its numbers.
        /// </summary>
        public static class Types
        {
            /// <summary>
            /// These numbers overlap the constants above but mean something else: 3 is
            /// VendorsFilter there and ValuesList here, and 0 is ErrorCode there and Check here.
            /// </summary>
            public const int Check = 0, NumValue = 1, TextValue = 2, ValuesList = 3, CheckedValuesList = 4, DateRangesList = 5,
                AvailableSoftwareTitlesList = 6, EnumeratedListAsText = 7, DateRangesListEx = 8, AvailableComputersList = 9,
                ScansSelectionList = 10, TextValuesList = 11, AvailableReportsList = 12, AvailableSoftwareCategoriesList = 13,
                AvailableOperatingSystemsList = 14, AvailableGroupsList = 15, AvailableOuList = 16, NumberFromEnumeratedList = 17,
                EnumerateSoftwareCategoriesList = 18, EnumerateOSFamilyList = 19, NumericValueWithFilter = 20, Date = 21;
        }

        [XmlIgnore()]
        private string rfId;

        [XmlAttribute("ID")]
        public string ID
        {
            get
            {
                return rfId;
            }
            set
            {
                rfId = value;
            }
        }

        [XmlIgnore()]
        private string rfDBField;

        [XmlAttribute("DBField")]
        public string DBField
        {
            get
            {
                return rfDBField;
            }
            set
            {
                rfDBField = value;
            }
        }

        [XmlIgnore()]
        private bool rfChecked;

        [XmlAttribute("Checked")]
        public bool Checked
        {
            get
            {
                return rfChecked;
            }
            set
            {
                rfChecked = value;
            }
        }


        [XmlIgnore()]
        private int rfType;

        [XmlAttribute("Type")]
        public int Type
        {
            get
            {
                return rfType;
            }
            set
            {
                rfType = value;
            }
        }

        [XmlIgnore()]
        private string rfValue;

        [XmlAttribute("Value")]
        public string Value
        {
            get
            {
                return rfValue;
            }
            set
            {
                rfValue = value;
            }
        }

        [XmlIgnore()]
        private string rfPossibleValues;

        /// <summary>
        /// For the list-type filters handled in Values this is a semicolon-separated list of string
        /// IDs.
        /// </summary>
        [XmlAttribute("PossibleValues")]
        public string PossibleValues
        {
            get
            {
                return rfPossibleValues;
            }
            set
            {
                rfPossibleValues = value;
            }
        }

        [XmlIgnore()]
        private string rfRelatedReportItem;

        /// <summary>
        /// Raw string; the constructor sets it to "" and Clone copies it.
        /// </summary>
        [XmlAttribute("RelatedReportItem")]
        public string RelatedReportItem
        {
            get
            {
                return rfRelatedReportItem;
            }
            set
            {
                rfRelatedReportItem = value;
            }
        }


        //other non-serializable fields
        [XmlIgnore()]
        private string name;

        /// <summary>
        /// Same lazy lookup and caching as ReportItem.Name, keyed by this filter's ID.
        /// </summary>
        [XmlIgnore()]
        public string Name
        {
            get
            {
                if (String.IsNullOrEmpty(name))
                {
                    try
                    {
                        name = UtilsOP.GetStringFromModuleStrings(rfId);
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return name;
            }
        }

        [XmlIgnore()]
        private List<string> values;

        /// <summary>
        /// For Type 3, 4, 5, 7, 8 or 17, on first read this splits PossibleValues on ';' and turns
        /// each ID into display text through LoadStringsLsapi, keeping the order. For other types
        /// it returns the empty list. An empty PossibleValues still yields one element, so one
        /// lookup of an empty ID is made.
        /// </summary>
        [XmlIgnore()]
        public List<string> Values
        {
            get
            {
                if ((this.rfType == 4) ||//general choice dropdown
                    (this.rfType == 3) || //bitmask list
                    (this.rfType == 5) || //listbox
                    (this.rfType == 8) || //machine type
                    (this.rfType == 7) ||  //network object type
                    (this.rfType == 17)) //custom dropdown
                {
                    // Once filled, the list is reused, so the lookups run once per instance.
                    if (values.Count == 0)
                    {
                        //split the string to find the lenght of bits
                        string[] bitlist = this.rfPossibleValues.Split(new char[] { ';' });

                        try
                        {
                            LoadStringsLsapi ls = new LoadStringsLsapi();
                            ls.Initialize("Reporter");
                            for (int i = 0; i < bitlist.Count(); i++)
                                values.Add(ls.LoadStringFromLSAPI(bitlist[i]));
                        }
                        #region Exceptions
                        catch (Exception ex)
                        {
                            LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                            name = "";
                        }
                        #endregion

                    }
                }
                return values;
            }
        }

        //fake constructor for serialization
        public ReportFilter()
        {
            // The name and values caches start empty and RelatedReportItem starts as ""; the other
            // fields keep default values until XmlSerializer or a caller sets them.
            this.name = "";
            this.values = new List<string>(0);
            this.rfRelatedReportItem = "";
        }

        /// <summary>
        /// Copies the backing fields into a new filter, including the cached display name. The
        /// values list is not shared, so the copy builds its own on first read.
        /// </summary>
        public ReportFilter Clone()
        {
            ReportFilter ret = null;

            try
            {
                ret = new ReportFilter();
                ret.rfDBField = this.rfDBField;
                ret.rfChecked = this.rfChecked;
                ret.rfId = this.rfId;
                ret.name = this.name;
                // Type goes through its setter, which assigns the same backing field as the direct
                // copies around it.
                ret.Type = this.Type;
                ret.rfPossibleValues = this.rfPossibleValues;
                ret.rfValue = this.rfValue;
                ret.rfRelatedReportItem = this.rfRelatedReportItem;
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            #endregion

            return ret;
        }
    }

    /// <summary>
    /// One grouping and sorting choice for a report: a primary grouping direction, a second
    /// grouping field number with its direction and value list, and a sorting field number with its
    /// direction and value list.
    /// </summary>
    [Serializable()]
    public class ReportGrouper
    {
        [XmlIgnore()]
        private string rgID;

        [XmlAttribute("ID")]
        public string ID
        {
            get
            {
                return rgID;
            }
            set
            {
                rgID = value;
            }
        }

        [XmlIgnore()]
        private bool rgChecked;

        [XmlAttribute("Checked")]
        public bool Checked
        {
            get
            {
                return rgChecked;
            }
            set
            {
                rgChecked = value;
            }
        }

        [XmlIgnore()]
        private bool rgGroupingAscending;

        [XmlAttribute("GroupingAscending")]
        public bool GroupingAscending
        {
            get
            {
                return rgGroupingAscending;
            }
            set
            {
                rgGroupingAscending = value;
            }
        }

        [XmlIgnore()]
        private int rgGroupingField2;

        /// <summary>
        /// Numeric field selector for the second grouping level; the numbering comes from the
        /// stored XML, not from this type.
        /// </summary>
        [XmlAttribute("GroupingField2")]
        public int GroupingField2
        {
            get
            {
                return rgGroupingField2;
            }
            set
            {
                rgGroupingField2 = value;
            }
        }

        [XmlIgnore()]
        private bool rgGrouping2Ascending;

        [XmlAttribute("Grouping2Ascending")]
        public bool Grouping2Ascending
        {
            get
            {
                return rgGrouping2Ascending;
            }
            set
            {
                rgGrouping2Ascending = value;
            }
        }


        [XmlIgnore()]
        private string rgGroupingField2Values;

        /// <summary>
        /// Semicolon-separated string IDs, turned into display text by SecondGroupingValues.
        /// </summary>
        [XmlAttribute("GroupingField2Values")]
        public string GroupingField2Values
        {
            get
            {
                return rgGroupingField2Values;
            }
            set
            {
                rgGroupingField2Values = value;
            }
        }


        [XmlIgnore()]
        private int rgSortingField;

        [XmlAttribute("SortingField")]
        public int SortingField
        {
            get
            {
                return rgSortingField;
            }
            set
            {
                rgSortingField = value;
            }
        }

        [XmlIgnore()]
        private bool rgSortingAscending;

        [XmlAttribute("SortingAscending")]
        public bool SortingAscending
        {
            get
            {
                return rgSortingAscending;
            }
            set
            {
                rgSortingAscending = value;
            }
        }

        [XmlIgnore()]
        private string rgSortingValues;

        /// <summary>
        /// Semicolon-separated string IDs, turned into display text by SortingValuesLst.
        /// </summary>
        [XmlAttribute("SortingValues")]
        public string SortingValues
        {
            get
            {
                return rgSortingValues;
            }
            set
            {
                rgSortingValues = value;
            }
        }


        [XmlIgnore()]
        private string rgRelatedReportItem;

        [XmlAttribute("RelatedReportItem")]
        public string RelatedReportItem
        {
            get
            {
                return rgRelatedReportItem;
            }
            set
            {
                rgRelatedReportItem = value;
            }
        }

        //other non-serializable fields
        [XmlIgnore()]
        private string name;

        /// <summary>
        /// Same lazy lookup and caching as ReportItem.Name, keyed by this grouper's ID.
        /// </summary>
        [XmlIgnore()]
        public string Name
        {
            get
            {
                if (String.IsNullOrEmpty(name))
                {
                    try
                    {
                        name = UtilsOP.GetStringFromModuleStrings(rgID);
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return name;
            }
        }

        [XmlIgnore()]
        private List<string> secondGroupingValues;

        /// <summary>
        /// Fills the list on first read from GroupingField2Values, one LoadStringsLsapi lookup per
        /// ';' part. Unlike ReportItem.Values, an empty or null source skips the lookups and
        /// returns the empty list. Once filled, the list is reused.
        /// </summary>
        [XmlIgnore()]
        public List<string> SecondGroupingValues
        {
            get
            {
                if (secondGroupingValues.Count == 0 && !String.IsNullOrEmpty(this.rgGroupingField2Values))
                {
                    try
                    {
                        //split the string to find the lenght of bits
                        string[] bitlist = this.rgGroupingField2Values.Split(new char[] { ';' });

                        LoadStringsLsapi ls = new LoadStringsLsapi();
                        ls.Initialize("Reporter");
                        for (int i = 0; i < bitlist.Count(); i++)
                            secondGroupingValues.Add(ls.LoadStringFromLSAPI(bitlist[i]));
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return secondGroupingValues;
            }
        }


        [XmlIgnore()]
        private List<string> sortingValuesLst;

        /// <summary>
        /// Same lazy fill as SecondGroupingValues, using SortingValues as the source.
        /// </summary>
        [XmlIgnore()]
        public List<string> SortingValuesLst
        {
            get
            {
                if (sortingValuesLst.Count == 0 && !String.IsNullOrEmpty(this.rgSortingValues))
                {
                    try
                    {
                        //split the string to find the lenght of bits
                        string[] bitlist = this.rgSortingValues.Split(new char[] { ';' });

                        LoadStringsLsapi ls = new LoadStringsLsapi();
                        ls.Initialize("Reporter");
                        for (int i = 0; i < bitlist.Count(); i++)
                            sortingValuesLst.Add(ls.LoadStringFromLSAPI(bitlist[i]));
                    }
                    #region Exceptions
                    catch (Exception ex)
                    {
                        LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                        name = "";
                    }
                    #endregion

                }
                return sortingValuesLst;
            }
        }

        //fake constructor for serialization
        public ReportGrouper()
        {
            // Both caches start as empty lists so the lazy getters can test Count, and
            // RelatedReportItem starts as "".
            this.name = "";
            this.sortingValuesLst = new List<string>(0);
            this.secondGroupingValues = new List<string>(0);
            this.rgRelatedReportItem = "";
        }

        /// <summary>
        /// Copies every backing field into a new grouper. Name and the two value caches are not
        /// copied, so the copy works them out again on first read.
        /// </summary>
        public ReportGrouper Clone()
        {
            ReportGrouper ret = null;

            try
            {
                ret = new ReportGrouper();
                ret.rgID = this.rgID;
                ret.rgChecked = this.rgChecked;
                ret.rgSortingField = this.rgSortingField;
                ret.rgSortingValues = this.rgSortingValues;
                ret.rgSortingAscending = this.rgSortingAscending;
                ret.rgGroupingAscending = this.rgGroupingAscending;
                ret.rgGroupingField2 = this.rgGroupingField2;
                ret.rgGrouping2Ascending = this.rgGrouping2Ascending;
                ret.rgGroupingField2Values = this.rgGroupingField2Values;
                ret.rgRelatedReportItem = this.rgRelatedReportItem;
            }
            #region Exceptions

            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            #endregion

            return ret;
        }
    }
    #endregion
}

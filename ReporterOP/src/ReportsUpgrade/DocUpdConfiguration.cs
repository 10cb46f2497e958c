/*
 * Loads a report upgrade schema from an XML file with XmlSerializer. The root Schema holds groups
 * with a Version attribute, each listing reports by ID. Each report lists filters, and both
 * filters and their values carry an ID and a PreviousID attribute. Both loaders log errors and
 * return null instead of throwing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Logging;

namespace ReportsUpgrade
{
	[Serializable()]
	public class Schema
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The backing fields are marked XmlIgnore, so only the public properties are serialized.
		/// </summary>
		[XmlIgnore]
		UpgradeReports[] reports;

		/// <summary>
		/// XmlElement on an array makes each item a repeated Reports element directly under the
		/// root, with no wrapper element.
		/// </summary>
		[XmlElement]
		public UpgradeReports[] Reports
		{
			get { return this.reports; }
			set { this.reports = value; }
		}


		public static Schema LoadFromXML()
		{
			try
			{
				// The file name is joined to the branded working folder by plain concatenation, so
				// that folder string must already end with a path separator.
				return LoadFromXML(Branding.BrandingFactory.Make().GetString(Branding.BrandingID.EXTERNAL_WORKING_FOLDER_LONG) + "toolcfg_repsschema.xml");
			}
			catch (Exception e)
			{
				Log.Error(e);
				return null;
			}
		}

		public static Schema LoadFromXML(string sFile)
		{
			Log.DebugFormat(">> (xmlFile:{0}.)", sFile);
			Schema rptSchema = null;
			try
			{
				// An empty name is logged and returns null. A null name passes this check, makes
				// StreamReader throw, and ends in the catch, which also returns null.
				if (sFile != "")
				{

					XmlSerializer xs;
					StreamReader reader;
					xs = new XmlSerializer(typeof(Schema));
					reader = new StreamReader(sFile);
					rptSchema = (Schema)xs.Deserialize(reader);
					reader.Close();
				}
				else
				{
					Log.ErrorFormat("No XML file name was specified.");
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			Log.Debug("<<");
			return rptSchema;
		}

	}

	[Serializable()]
	public class UpgradeReports
	{
		[XmlIgnore]
		UpgradeReport[] reportData;

		[XmlIgnore]
		string version;

		[XmlElement]
		public UpgradeReport[] Report
		{
			get { return this.reportData; }
			set { this.reportData = value; }
		}

		[XmlAttribute]
		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}
	}

	[Serializable()]
	public class UpgradeReport
	{
		[XmlIgnore]
		UpgradeFilter[] reportFilter;

		[XmlIgnore]
		string id;

		/// <summary>
		/// Each filter appears as a repeated Filter element inside its Report element.
		/// </summary>
		[XmlElement]
		public UpgradeFilter[] Filter
		{
			get { return this.reportFilter; }
			set { this.reportFilter = value; }
		}

		[XmlAttribute]
		public string ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

	}


	[Serializable()]
	public class UpgradeFilter
	{

		[XmlIgnore]
		UpgradeFilterValue[] filterValue;

		[XmlIgnore]
		string id;

		[XmlIgnore]
		string previousID;

		[XmlElement]
		public UpgradeFilterValue[] FilterValue
		{
			get { return this.filterValue; }
			set { this.filterValue = value; }
		}

		[XmlAttribute]
		public string ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

		[XmlAttribute]
		public string PreviousID
		{
			get { return this.previousID; }
			set { this.previousID = value; }
		}
	}

	[Serializable()]
	public class UpgradeFilterValue
	{

		[XmlIgnore]
		string id;

		[XmlIgnore]
		string previousID;

		[XmlAttribute]
		public string ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

		[XmlAttribute]
		public string PreviousID
		{
			get { return this.previousID; }
			set { this.previousID = value; }
		}
	}
}

/*
 * Cached Windows user and group names stored in windowsusercache.xml. Each list is serialized as
 * one CDATA section joined with a separator, then split back into a list on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Configuration
{
	[XmlRoot("WindowsUserCache", IsNullable = false)]
	[Serializable]
	public class WindowsUserCache
	{
		[XmlIgnore]
		public List<string> Users = new List<string>();

		[XmlIgnore]
		public List<string> Groups = new List<string>();

		private const string CDATA_TEXT_SEPARATOR = "#$$#";

		public WindowsUserCache()
		{
			MillisecondsItTookToRefresh = 500;
		}
		/// <summary>
		/// The milliseconds it took to refresh the last time the object was cached
		/// </summary>
		public int MillisecondsItTookToRefresh { get; set; }

		[XmlElement("Users")]
		public XmlCDataSection UsersStore
		{
			get
			{
				return MakeCdataElement(this.Users);
			}
			set
			{
				// This setter runs only when the element is present; a missing element leaves the
				// list as initialised.
				this.Users = CdataTextToStringList(value.Value);
			}
		}

		[XmlElement("Groups")]
		public XmlCDataSection GroupsStore
		{
			get
			{
				return MakeCdataElement(this.Groups);
			}
			set
			{
				this.Groups = CdataTextToStringList(value.Value);
			}
		}

		private static List<string> CdataTextToStringList(string value)
		{
			// StringSplitOptions.None keeps empty items, so an empty list saved as an empty string
			// reads back as one empty string. A name that contains the separator splits in two.
			return value.Split(new[] { CDATA_TEXT_SEPARATOR }, StringSplitOptions.None).ToList();
		}

		private XmlCDataSection MakeCdataElement(List<string> items)
		{
			var itemsString = string.Join(CDATA_TEXT_SEPARATOR, items);

			return new XmlDocument().CreateCDataSection(itemsString);
		}
	}

	[Serializable]
	public class WindowsUser
	{
		public WindowsUser()
		{
			Name = string.Empty;
		}

		public string Name { get; set; }
	}

	[Serializable]
	public class WindowsGroup
	{
		public WindowsGroup()
		{
			Name = string.Empty;
		}

		public string Name { get; set; }
	}

}

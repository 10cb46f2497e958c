/*
 * Reads and updates per-user tree groupings in computertreegrouping.xml through the default XML
 * store. Users are matched with UserNameParser.IsSameName, so different spellings of one account
 * resolve to the same entry. Each SetGrouping call reloads the whole file, changes only the fields
 * for one device type and writes everything back.
 */
using System.Reflection;
using Logging;

namespace Configuration
{
	public class ComputerTreeGroupingConfigurationService : IComputerTreeGroupingConfigurationService
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		public void SetGrouping(ComputerTreeDeviceType type, ComputerTreeGroupingConfig treeGrouping)
		{
			// Load throws FileNotFoundException when the file does not exist yet; nothing here
			// creates it.
			var store = ConfigurationXmlStore<ComputerTreeGroupingsConfig>.Make();
			var configuration = store.Load();


			var userNameParser = new UserNameParser();
			var currentComputerTreeGroup =
				configuration.ComputerTreeGroupings.Find(x => userNameParser.IsSameName(treeGrouping.UserName, x.UserName));

			if (currentComputerTreeGroup != null)
			{
				AssignTreeGroupingConfigValues(type, treeGrouping, currentComputerTreeGroup);
			}
			else
			{
				currentComputerTreeGroup = new ComputerTreeGroupingConfig
				{
					UserName = treeGrouping.UserName,
					Grouping = new Grouping()
				};

				// The new Grouping starts at -1 and empty strings, so the device type not being
				// set keeps those values.
				AssignTreeGroupingConfigValues(type, treeGrouping, currentComputerTreeGroup);

				configuration.ComputerTreeGroupings.Add(currentComputerTreeGroup);
			}

			store.Save(configuration);
		}

		public ComputerTreeGroupingConfig GetComputerTreeGroupingConfig(string userName)
		{
			var computerTreeGroupingsConfig = ConfigurationXmlStore<ComputerTreeGroupingsConfig>.Make();
			var configuration = computerTreeGroupingsConfig.Load();

			var userNameParser = new UserNameParser();
			var grouping =
				configuration.ComputerTreeGroupings.Find(x => userNameParser.IsSameName(userName, x.UserName));
			
			// This default is only returned, never saved, and matches the values a new Grouping
			// starts with.
			if(grouping == null)
			{
				grouping = new ComputerTreeGroupingConfig
				{
					UserName = userName,
					Grouping = new Grouping
					{
						ComputerAttribute = "",
						ComputerGrouping = -1,
						MDAttribute = "",
						MDGrouping = -1
					}
				};
			}

			return grouping;
		}

		private void AssignTreeGroupingConfigValues(ComputerTreeDeviceType type, ComputerTreeGroupingConfig treeGrouping, ComputerTreeGroupingConfig currentGroup)
		{
			// Any other device type copies nothing and leaves the stored group unchanged.
			switch (type)
			{
				case ComputerTreeDeviceType.Computer:
					{
						currentGroup.Grouping.ComputerGrouping = treeGrouping.Grouping.ComputerGrouping;
						currentGroup.Grouping.ComputerAttribute = treeGrouping.Grouping.ComputerAttribute;
					}
					break;
				case ComputerTreeDeviceType.MobileDevice:
					{
						currentGroup.Grouping.MDGrouping = treeGrouping.Grouping.MDGrouping;
						currentGroup.Grouping.MDAttribute = treeGrouping.Grouping.MDAttribute;
					}
					break;
			}
		}

	}
}

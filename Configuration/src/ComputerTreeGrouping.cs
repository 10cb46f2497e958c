/*
 * Per-user computer tree grouping choices, serialized as one list into computertreegrouping.xml
 * and matched by user name.
 */
using System;
using System.Collections.Generic;

namespace Configuration
{
	[Serializable]
	public class ComputerTreeGroupingConfig
	{
		public string UserName { get; set; }
		public Grouping Grouping { get; set; }
	}

	[Serializable]
	public class ComputerTreeGroupingsConfig
	{
		public List<ComputerTreeGroupingConfig> ComputerTreeGroupings;

		public ComputerTreeGroupingsConfig()
		{
			ComputerTreeGroupings = new List<ComputerTreeGroupingConfig>();
		}
	}
}

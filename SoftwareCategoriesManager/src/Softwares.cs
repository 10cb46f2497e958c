/*
 * An observable list of software entries, seeded in order from an optional list; null yields an
 * empty collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SoftwareCategoriesManager
{
	public class Softwares : ObservableCollection<Software>
	{
		public Softwares() : this(null){}

		public Softwares(List<Software> softwares)
		{
			if (softwares == null) return;
			foreach (Software software in softwares)
			{
				this.Add(software);
			}
		}
	}
}

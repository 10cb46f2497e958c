/*
 * An observable list of categories that is filled, in order, from an optional list; a null list
 * leaves it empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SoftwareCategoriesManager
{
	public class SoftwareCategories : ObservableCollection<SoftwareCategory>
	{
		public SoftwareCategories() : this(null){}
		public SoftwareCategories(List<SoftwareCategory> categories)
		{
			if (categories == null) return;
			foreach (SoftwareCategory category in categories)
			{
				this.Add(category);
			}
		}
	}
}

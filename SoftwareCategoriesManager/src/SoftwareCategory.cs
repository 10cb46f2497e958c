/*
 * SoftwareCategory groups software entries under a name, a display name, a type, a default flag
 * and an edit state. Every constructor chains to the six-argument one. That constructor replaces a
 * null list with an empty Softwares, so the list starts out non-null. Clone copies the scalar
 * fields and then rebuilds the list from clones of each entry, so later edits to either copy stay
 * separate. Equality checks name, default flag, type, state and the list entries position by
 * position, but never DisplayName.
 */
using System;

namespace SoftwareCategoriesManager
{
	public class SoftwareCategory : IEquatable<SoftwareCategory>, ICloneable
	{
		private Utils.SoftwareType _type = Utils.SoftwareType.NA;	// Category type
		private Utils.StateType _state = Utils.StateType.New;		// Category state indicator
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public string DisplayName
		{
			get { return this._displayName; }
			set { this._displayName = value; }
		}

		public Softwares SoftwaresList
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as an int, not a bool; every constructor without an explicit value passes 0.
		/// </summary>
		public int IsDefault
		{
			get;
			set;
		}

		public Utils.SoftwareType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public Utils.StateType State
		{
			get { return this._state; }
			set { this._state = value; }
		}

		private string _name = string.Empty;
		private string _displayName = string.Empty;

		public SoftwareCategory() : this(String.Empty) {}
		/// <summary>
		/// The single-name form reuses the name as the display name, so new SoftwareCategory("x")
		/// has DisplayName "x".
		/// </summary>
		public SoftwareCategory(string name) : this(name,name) {}
		public SoftwareCategory(string name, string displayName) : this(name, displayName, Utils.SoftwareType.NA, 0, Utils.StateType.New, null) {}
		public SoftwareCategory(string name, string displayName, Utils.SoftwareType type) : this(name, displayName, type, 0, Utils.StateType.New, null) {}
		public SoftwareCategory(string name, string displayName, Utils.SoftwareType type, int isDefault) : this(name, displayName, type, isDefault, Utils.StateType.New, null) {}
		public SoftwareCategory(string name, string displayName, Utils.SoftwareType type, int isDefault, Utils.StateType state) : this(name, displayName, type, isDefault, state, null) {}
		public SoftwareCategory(string name, string displayName, Utils.SoftwareType type, int isDefault, Utils.StateType state, Softwares softwaresList)
		{
			this._name = name;
			this._displayName = displayName;
			this._type = type;
			this.IsDefault = isDefault;
			this.SoftwaresList = softwaresList;
			this._state = state;
			
			// This runs after the assignment, so both an explicit null and the default null end up
			// as a fresh empty list.
			if (this.SoftwaresList == null) this.SoftwaresList = new Softwares();
		}

		#region ICloneable Members
		public object Clone()
		{
			// MemberwiseClone alone would leave both objects sharing one Softwares instance, so
			// the list is replaced straight after.
			SoftwareCategory newSoftwareCategory = (SoftwareCategory)this.MemberwiseClone();
			newSoftwareCategory.SoftwaresList = new Softwares();
			foreach (Software software in this.SoftwaresList)
			{
				newSoftwareCategory.SoftwaresList.Add((Software)software.Clone());
			}
			return newSoftwareCategory;
		}
		#endregion

		#region IEquatable<SoftwareCategory> Members
		/// <summary>
		/// The list comparison depends on order. Lists [A, B] and [B, A] fail at i = 0, even though
		/// they hold the same entries.
		/// </summary>
		public bool Equals(SoftwareCategory other)
		{
			// If parameter is null, return false.
			if (other == null) return false;
			if (this.Name != other.Name) return false;
			if (this.IsDefault != other.IsDefault) return false;
			if (this.Type != other.Type) return false;
			if (this.State != other.State) return false;
			// These null checks are still needed, because the public setter can assign null after
			// construction.
			if (this.SoftwaresList == null && other.SoftwaresList != null) return false;
			if (this.SoftwaresList != null && other.SoftwaresList == null) return false;
			if (this.SoftwaresList != null && other.SoftwaresList != null)
			{
				if (this.SoftwaresList.Count != other.SoftwaresList.Count) return false;
				for (int i = 0; i < this.SoftwaresList.Count; i++)
				{
					if (!this.SoftwaresList[i].Equals(other.SoftwaresList[i])) return false;
				}
			}
			return true;
		}
		#endregion
	}
}

/*
 * Software describes one software entry: a name and a publisher, each paired with an operator
 * saying how it is matched, plus an edit state. Every constructor chains to the five-argument one,
 * and the shorter ones default both operators to Equals and the state to New. Equality looks at
 * name, publisher and both operators but ignores State, so an entry still matches after it is
 * marked Modified or Delete. Clone gives an independent copy because every field is either an
 * immutable string or an enum.
 */
using System;

namespace SoftwareCategoriesManager
{
	public class Software : IEquatable<Software>, ICloneable
	{
		private Utils.StateType _state = Utils.StateType.New;	// Software state indicator
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public LookupOperatorType NameMatchOperator
		{
			get { return _checkOperator; }
			set { this._checkOperator = value; }
		}

		public string Publisher
		{
			get { return this._publisher; }
			set { this._publisher = value; }
		}

		public LookupOperatorType VendorMatchOperator
		{
			get { return _checkPublisherOperator; }
			set { _checkPublisherOperator = value; }
		}

		public Utils.StateType State
		{
			get { return _state; }
			set { _state = value; }
		}

		private string _name = string.Empty;
		private LookupOperatorType _checkOperator = LookupOperatorType.Equals;
		private string _publisher = string.Empty;
		private LookupOperatorType _checkPublisherOperator = LookupOperatorType.Equals;

		public Software() : this(string.Empty, LookupOperatorType.Equals, string.Empty, LookupOperatorType.Equals, Utils.StateType.New) {}
		public Software(string name, string publisher) : this(name, LookupOperatorType.Equals, publisher, LookupOperatorType.Equals, Utils.StateType.New) {}
		public Software(string name, LookupOperatorType checkOperator, string publisher,
							LookupOperatorType checkPublisherOperator, Utils.StateType state)
		{
			this._name = name;
			this._checkOperator = checkOperator;
			this._publisher = publisher;
			this._checkPublisherOperator = checkPublisherOperator;
			this._state = state;
		}

		#region ICloneable Members
		/// <summary>
		/// MemberwiseClone is enough here: changing a string or enum field on the copy cannot
		/// affect the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion

		#region IEquatable<Software> Members
		/// <summary>
		/// Name and publisher are compared as ordinal, case-sensitive strings. This instance's name
		/// and publisher must be non-null, because Equals is called on them.
		/// </summary>
		public bool Equals(Software other)
		{
			// If parameter is null, return false.
			if (other == null) return false;
			if (!this._name.Equals(other.Name)) return false;
			if (!this._publisher.Equals(other.Publisher)) return false;
			if (this._checkOperator != other.NameMatchOperator) return false;
			if (this._checkPublisherOperator != other.VendorMatchOperator) return false;

			return true;
		}
		#endregion
	}
}

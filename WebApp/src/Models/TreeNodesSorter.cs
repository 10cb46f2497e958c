using System;
using System.Collections.Generic;
using System.Web;

namespace WebApp.Models
{
    /// <summary>
    /// Comparer for text property of Reports Tree Elements
    /// </summary>
	public class TreeNodesSorter : IComparer<ReportsTreeElement>
	{
		/// <summary>
		/// When true, numbers are read from the start of the full text instead of from the first
		/// digit.
		/// </summary>
		public bool indexFromZero = false;
        
		public int Compare(ReportsTreeElement x, ReportsTreeElement y)
		{
			if (AreNodesValid(x, y))
			{
				// Null on either side counts as equal rather than throwing.
				return CompareStrings(x.text, y.text);
			}

			return 0;
		}
		
		public int CompareStrings(string x, string y)
		{
			// Skip possible leading non-digit characters
			string x1 = GetSubstringAfterFirstDigit(x);
			string y1 = GetSubstringAfterFirstDigit(y);

			if (indexFromZero)
			{
				x1 = x;
				y1 = y;
			}

			// Numeric order first: "9_A" sorts before "10_A". Equal numbers fall back to text
			// order of the trimmed strings, and texts without a number follow all numbered ones.
			bool xHasNumber = TryToSubstractStartingNumber(x1, out var vx);
			bool yHasNumber = TryToSubstractStartingNumber(y1, out var vy);
			if (xHasNumber && yHasNumber)
			{
				if (vx < vy)
				{
					return -1;
				}

				return vx > vy ? 1 : string.Compare(x1, y1);
			}

			if (xHasNumber != yHasNumber)
			{
				return xHasNumber ? -1 : 1;
			}

			return string.Compare(x, y);
		}

		private bool AreNodesValid(ReportsTreeElement tx, ReportsTreeElement ty)
		{
			return tx != null && ty != null;
		}
		
		private bool TryToSubstractStartingNumber(string s, out int value)
		{
			// 1161_Servers, 2011_Clients, etc.
			value = 0;
			bool isNumber = false;
			if(!string.IsNullOrEmpty(s))
			{
				string currentTest = string.Empty;
				// Every character is read, so "12" yields 12 and a single digit yields that digit.
				for(int i = 0; i < s.Length; i++)
				{
					if(!Char.IsNumber(s[i]))
					{
						break;
					}
					currentTest += s[i];		
				}
                
				isNumber = int.TryParse(currentTest, out value);
			}
			
			return isNumber;
		}
		
		private string GetSubstringAfterFirstDigit(string p)
		{
			const string digits = "0123456789";
			int index = p.IndexOfAny(digits.ToCharArray());

			// No digit keeps the whole string. A null input throws here.
			return p.Substring(index < 0 ? 0 : index);
		}
	}
}

using System;
using System.Linq;

namespace Configuration
{
	public class AccountNameWithDomain
	{
		public string AccountName;
		public string Domain;
		public string OriginalString;
		public bool WasInEmailFormat;
		public bool WasInDownlevelLogonNameFormat;
	}

	public class UserNameParser
	{
		public string EscapedName(AuthorizationPrincipal authItem)
		{
			// Each backslash is doubled, and null or empty names are returned unchanged.
			if (!string.IsNullOrEmpty(authItem.Name))
				return authItem.Name.Replace(@"\", @"\\");
			return authItem.Name;
		}

		public bool IsSameName(string name1, string name2)
		{
			var authenticatedPrincipal = ParsePrincipalName(name1);
			var otherName = ParsePrincipalName(name2);
			return authenticatedPrincipal.AccountName == otherName.AccountName &&
				   authenticatedPrincipal.Domain == otherName.Domain;
		}

		public AccountNameWithDomain ParsePrincipalName(string principalName)
		{
			var result = new AccountNameWithDomain
			             	{
			             		OriginalString = principalName
			             	};
			var cleanName = principalName.ToUpper();
			string cleanAccount;
			string domain;

			if (cleanName.Contains("@"))
			{
				// Only the first two parts are used, so text after a second separator is ignored.
				var splitName = cleanName.Split(new[] { '@' });
				cleanAccount = splitName[0];
				domain = splitName[1];
				result.WasInEmailFormat = true;
			}
			else if (cleanName.Contains(@"\"))
			{
				var splitName = cleanName.Split(new[] { '\\' });
				cleanAccount = splitName[1];
				domain = splitName[0];
				result.WasInDownlevelLogonNameFormat = true;
			}
			else
			{
				cleanAccount = cleanName;
				domain = ".";
			}

			if (string.IsNullOrEmpty(domain) || domain == ".")
			{
				domain = Environment.UserDomainName;
			}

			if (domain.Length > 1 && domain.Contains('.'))
			{
				// Only the first label is kept, so CORP.LOCAL becomes CORP.
				domain = domain.Split('.')[0];
			}

			result.AccountName = cleanAccount;
			result.Domain = domain;

			return result;
		}
	}
}

/*
 * Serializable authorization data stored in authorization.xml: principals with a role per
 * registered site, plus flags and a role that apply to new sites.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Configuration
{
	[Serializable]
	public class Site
	{
		public int CentralManagementAgentID { get; set; }
		public string Role { get; set; }
	}

	[Serializable]
	public class AuthorizationPrincipal
	{
		public List<Site> Sites;
		public AuthorizationPrincipal()
		{
			Sites = new List<Site>();
		}

		public AuthorizationPrincipal(AuthorizationPrincipal cloneAuthPrincipal)
		{
			// Only the list reference is copied, so the copy and the source share one Sites list
			// and a change through either shows in both.
			Sites = cloneAuthPrincipal.Sites;
			IsITManager = cloneAuthPrincipal.IsITManager;
			CanRegisterNewSites = cloneAuthPrincipal.CanRegisterNewSites;
			RoleForNewSites = cloneAuthPrincipal.RoleForNewSites;
			AuthType = cloneAuthPrincipal.AuthType;
			Name = cloneAuthPrincipal.Name;
		}

		public bool IsITManager { get; set; }
		public bool CanRegisterNewSites { get; set; }
		public string RoleForNewSites { get; set; }
		public string AuthType { get; set; }
		public string Name { get; set; }
	}

	[Serializable]
	public class AuthorizationData
	{
		public List<AuthorizationPrincipal> AuthorizationPrincipals;

		public AuthorizationData()
		{
			AuthorizationPrincipals = new List<AuthorizationPrincipal>();
		}
	}
}

/*
 * Keeps a case-insensitive map from username to client id, creating ids on demand and writing the
 * map as XML. GetClientId returns a stored id or builds one from a fresh GUID, the machine name
 * and the first network interface's physical address, storing it so later calls for that user, in
 * any letter case, get the same value. ReadXml and WriteXml let the map travel inside an enclosing
 * XmlSerializer document as a UserClientIds array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Providers
{
	public class ClientIdProvider : IClientIdProvider, IXmlSerializable
	{
		protected Dictionary<string, string> UserClientIds { get; private set; }

		public ClientIdProvider()
		{
			UserClientIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		public string GetClientId(string username)
		{
			if (UserClientIds.ContainsKey(username))
			{
				return UserClientIds[username];
			}

			// Stays empty when no interfaces are found, leaving the id as GUID plus machine name.
			var uniqueId = string.Empty;
			var allNetworkInterfaces= NetworkInterface.GetAllNetworkInterfaces();
			if (allNetworkInterfaces.Any())
			{
				//MAC Address;
				uniqueId = allNetworkInterfaces.First().GetPhysicalAddress().ToString();
			}
			var result = string.Format("{0}{1}{2}", Guid.NewGuid(), Environment.MachineName, uniqueId);
			UserClientIds[username] = result;
			return result;
		}

		public void SetClientId(string username, string clientId)
		{
			UserClientIds[username] = clientId;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		private XmlSerializer GetSerializer()
		{
			return new XmlSerializer(typeof(UserClientIdModel[]), new XmlRootAttribute("UserClientIds"));
		}

		public void ReadXml(XmlReader reader)
		{
			// Steps past the wrapper element of the outer document before reading the inner array;
			// two usernames differing only by case would make ToDictionary throw.
			reader.ReadStartElement();
			var serializer = GetSerializer();
			var userClientIdsObj = serializer.Deserialize(reader) as UserClientIdModel[];
			if (userClientIdsObj != null)
			{
				UserClientIds = userClientIdsObj.ToDictionary(m => m.Username, m => m.ClientId, StringComparer.OrdinalIgnoreCase);
			}
			else
			{
				UserClientIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			}
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			var serializer = GetSerializer();
			serializer.Serialize(writer,
				UserClientIds.Select(p => new UserClientIdModel { Username = p.Key, ClientId = p.Value }).ToArray());
		}
	}
}

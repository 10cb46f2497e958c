/*
 * Stores client ids by username, and the store itself can be written to and read from XML.
 */
using System.Xml.Serialization;

namespace UnicornAuthorization.Providers
{
    public interface IClientIdProvider : IXmlSerializable
    {
        string GetClientId(string username);

        void SetClientId(string username, string clientId);
    }
}

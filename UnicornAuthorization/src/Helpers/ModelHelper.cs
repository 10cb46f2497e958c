/*
 * Writes customer information as XML to standard output, building an XmlSerializer for
 * CustomerInformation on each call.
 */
using System;
using System.Xml.Serialization;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public static class ModelHelper
    {
        public static void ReturnCustomerInformation(CustomerInformation customerInformation)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(CustomerInformation));
            xmlSerializer.Serialize(Console.Out, customerInformation);
        }
    }
}

/*
 * Decides whether another product key matches a given one. Two keys match if they are equal
 * ignoring case, or if both carry the same nonzero license key extension from the native library.
 * The stored key's extension is computed once, in the constructor.
 */
using System;
using UnmanagedLibraries;

namespace UnicornAuthorization.Helpers
{
    public class ProductKeyExtensionComparer : IEquatable<string>
    {
        public string ProductKey { get; private set; }

        public uint Extension { get; private set; }

        public ProductKeyExtensionComparer(string productKey)
        {
            ProductKey = productKey;
            Extension = ModlopLibrary.GetLicenseKeyExtension(productKey);
        }

        public bool Equals(string other)
        {
            if (String.Equals(ProductKey, other, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // An extension of zero counts as none, so keys without an extension match only by
            // text.
            if (Extension == 0)
            {
                return false;
            }

            var otherExtension = ModlopLibrary.GetLicenseKeyExtension(other);
            if (otherExtension == 0)
            {
                return false;
            }
            return Extension == otherExtension;
        }
    }
}

/*
 * Declares an empty public class with no fields, properties or methods.
 */
using System.Security.Cryptography;

namespace DummyNamespace
{
    public class DummyClassForMinimumCodeCoverage
    {
    }
}

/*
 * Reads a whole text file; a byte order mark in the file overrides the given encoding.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class TextFileReader : ITextFileReader {
        public string ReadAllText(string path, Encoding encoding) {
            return File.ReadAllText(path, encoding);
        }
    }
}

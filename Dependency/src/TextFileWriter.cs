/*
 * Writes a whole text file in the given encoding, creating the file or replacing its existing
 * content.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class TextFileWriter : ITextFileWriter {
        public void WriteAllText(string path, string contents, Encoding encoding) {
            File.WriteAllText(path, contents, encoding);
        }
    }
}

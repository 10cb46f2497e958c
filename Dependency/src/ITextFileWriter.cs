/*
 * Contract for writing a whole text file with a given encoding.
 */
using System.Text;

namespace Dependency {
    public interface ITextFileWriter {
        void WriteAllText(string path, string contents, Encoding encoding);
    }
}

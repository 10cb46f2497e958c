/*
 * Contract for reading a whole text file with a given encoding.
 */
using System.Text;

namespace Dependency {
    public interface ITextFileReader {
        string ReadAllText(string path, Encoding encoding);
    }
}

/*
 * Contract for testing whether a file exists, implemented by FileExistence.
 */
namespace Dependency {
    public interface IFileExistence {
        bool Exists(string path);
    }
}

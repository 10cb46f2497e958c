/*
 * Contract for deleting a single file by path, implemented by FileDeleter.
 */
namespace Dependency {
    public interface IFileDeleter {
        void Delete(string path);
    }
}

/*
 * Contract for creating a directory only when it is absent.
 */
namespace Dependency {
    public interface IDirectoryCreator {
        void SafeCreateDirectory(string path);
    }
}

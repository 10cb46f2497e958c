/*
 * Contract for copying a file, overwriting the destination by default.
 */
namespace Dependency {
    public interface IFileCopier {
        void Copy(string sourceFileName, string destFileName, bool overwrite = true);
    }
}

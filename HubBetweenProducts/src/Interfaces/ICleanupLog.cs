/*
 * Contract for recording paths as tagged lines, files, directories, or recursive directories.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface ICleanupLog
    {
        void AddAbsoluteLine(string tag, string path);

        void AddAbsoluteFile(string path);

        void AddAbsoluteDir(string path);

        void AddAbsoluteRecursiveDir(string path);
    }
}

using System.IO;
using System;
using System.Threading.Tasks;

namespace AlraTec
{
    public class FileLockStatus
    {
        private const uint ERROR_SHARING_VIOLATION = 0x80070020;
        private readonly string filePath; 

        public FileLockStatus(string path)
        {
            filePath = path;
        }

        public bool IsLocked()
        {
            try
            {
                using (File.Open(filePath, FileMode.Open, FileAccess.Read))
                {
                    return false;
                }
            }
            catch (IOException e)
            {
                if (IsSharingViolation(e))
                    return true;
                throw;
            }
        }

        public async Task WaitForIdle(uint retries, TimeSpan interval)
        {
            uint tryNumber = 0;
            while (tryNumber++ < retries)
            {
                if (IsLocked())
                    await Task.Delay(interval);
                else
                    return;
            }

            throw new IOException("file is in use", unchecked((int)ERROR_SHARING_VIOLATION));
        }

        static bool IsSharingViolation(IOException e)
        {
            return e.HResult == unchecked((int)ERROR_SHARING_VIOLATION);
        }
    }
}

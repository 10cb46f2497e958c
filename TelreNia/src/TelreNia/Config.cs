/*
 * Holds two Global-namespace mutex names, visible across sessions; the second guards every read
 * and write of the tasks file.
 */
using System.ServiceProcess;
using NorveRio;

namespace TelreNia
{
    internal class Config
    {
        public const string IDS_ServiceSingleInstance_MutexName       = @"Global\DB7E0E7A-9318-4808-90A5-7C700FA9A8D1";
        public const string IDS_WriteToTasksConfigurationFile_MutexName = @"Global\BB998FCA-8554-4281-AA8C-0A8D78D8DB15";

    }// class Config
}// namespace TelreNia

/*
 * Runs the search-index tasks queued in a task configuration file, one line at a time.
 * PerformTasks reads a task from TasksConfigurationFile and hands the whole line to PerformTask on
 * a new processor instance. It then deletes that task and reads the next, stopping when ReadTask
 * gives null or an empty string. PerformTask picks the SearchIndexManager call from the switch in
 * the line, and it catches and logs its own failures, so one bad task does not end the loop.
 */
using System;
using NorveRio;

namespace TelreNia
{
    /// <summary>
    /// Processes the search-related tasks read from the configuration file,
    /// which will either update or empty the index.
    /// </summary>
    internal class ProcessorForTasksFromConfigurationFile
    {
        private void PerformTask(string task)
        {
            try
            {
                SearchIndexManager searchIndexManager;
                string auditId = "";

                // Sample line format: C:\Program Files\LANDETRO\LANguard N.S.S. 10\lnssconsole.exe --AddToIndex "4ec12ec7-90b1-4c30-8ec8-db640d4312dd" 
                int indexOfStartSampleString = task.IndexOf("--AddToIndex \"");
                int indexOfLastQuote = task.LastIndexOf("\"");
                // For --AddToIndex, the id is the text between the quote after the switch and the
                // last quote in the line. If the only quote is the opening one, the length goes
                // negative, Substring throws, and the catch below logs it.
                if (indexOfStartSampleString > -1 && indexOfLastQuote > -1)
                {
                    searchIndexManager = new SearchIndexManager();

                    auditId = "";
                    auditId = task.Substring(indexOfStartSampleString + "--AddToIndex \"".Length, indexOfLastQuote - (indexOfStartSampleString + "--AddToIndex \"".Length));
                    searchIndexManager.AddToIndex(auditId);
                }
                else if ("--EmptyIndex" == task)
                {
                    searchIndexManager = new SearchIndexManager();
                    searchIndexManager.EmptyIndex();
                }
                else if ("--CreateOrUpdateIndexAutomatically" == task)
                {
                    searchIndexManager = new SearchIndexManager();
                    searchIndexManager.CreateOrUpdateIndexAutomatically();
                }

                // Sample line format: C:\Program Files\LANDETRO\LANguard N.S.S. 10\lnssconsole.exe --RemoveFromIndex "4ec12ec7-90b1-4c30-8ec8-db640d4312dd" 
                indexOfStartSampleString = task.IndexOf("--RemoveFromIndex \"");
                // This check sits after the if/else chain above rather than in it, so every task
                // is tested for --RemoveFromIndex, including one already handled as --AddToIndex
                // or another switch.
                indexOfLastQuote = task.LastIndexOf("\"");
                if (indexOfStartSampleString > -1 && indexOfLastQuote > -1)
                {
                    searchIndexManager = new SearchIndexManager();

                    auditId = "";
                    auditId = task.Substring(indexOfStartSampleString + "--RemoveFromIndex \"".Length, indexOfLastQuote - (indexOfStartSampleString + "--RemoveFromIndex \"".Length));
                    searchIndexManager.RemoveFromIndex(auditId);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Error {0}.", ex.Message);
            }
        }
        
        public void PerformTasks()
        {
            try
            {
                string auditId = "";
                TasksConfigurationFile tasksConfigurationFile = new TasksConfigurationFile();

                // The variable holds a whole task line, not only an id; PerformTask gets it
                // exactly as read, and the same string is passed to DeleteTask.
                auditId = tasksConfigurationFile.ReadTask();
                while (!string.IsNullOrEmpty(auditId))
                {
                    ProcessorForTasksFromConfigurationFile processorForTasksFromConfigurationFile = new ProcessorForTasksFromConfigurationFile();
                    processorForTasksFromConfigurationFile.PerformTask(auditId);

                    // Deletion comes after PerformTask, and because PerformTask swallows its own
                    // exceptions, the task is deleted even when it failed. An exception from
                    // ReadTask or DeleteTask leaves the loop through the catch below.
                    tasksConfigurationFile.DeleteTask(auditId);

                    auditId = tasksConfigurationFile.ReadTask();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Error {0}.", ex.Message);
            }
        }
    }
}

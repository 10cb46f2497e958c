/*
 * Keeps a queue of task lines in a text file in the product data directory, shared between
 * processes by a named mutex. AppendTask adds a line at the end. ReadTask first trims the file to
 * start at the latest index marker, then returns the first line. DeleteTask cuts the file up to
 * the end of a given task. Errors are logged and swallowed, so callers get no exception.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Utils;

namespace TelreNia
{
    internal class TasksConfigurationFile
    {
        const string IDS_TasksConfigurationFileName = "toolcfg_searchindexwritertasks.dat";

        /// <summary>
        /// Builds the path by plain string joining, so the data directory string decides whether a
        /// separator sits before the file name.
        /// </summary>
        public static string GetNameOfConfigurationFile()
        {
            string configFileName = "";

            configFileName = ProductDirectories.GetDataDir() + IDS_TasksConfigurationFileName;
      
            return configFileName;
        }// GetNameOfConfigurationFile

        public void AppendTask(string task)
        {
            try
            {
                bool bMutexCreated = false;
                // Keeps retrying until this call is the one that creates the named mutex. The out
                // flag is true only then, so a process that finds it already open writes nothing
                // and loops. Only the creator owns it, because initiallyOwned is ignored when the
                // mutex already exists.
                while (!bMutexCreated)
                {
                    using (Mutex mutex = new Mutex(true, Config.IDS_WriteToTasksConfigurationFile_MutexName, out bMutexCreated) )
                    {
                        if (bMutexCreated)
                        {
                            // Append mode adds the line after the existing text and creates the
                            // file if it is missing.
                            using (StreamWriter SW = new StreamWriter(GetNameOfConfigurationFile(), true))
                            {
                                SW.WriteLine(task);
                            }//using
                            mutex.ReleaseMutex();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message); 
            }
        }//AppendTask

        public string ReadTask()
        {
            string task = "";

            try
            {
                bool bMutexCreated = false;
                while (!bMutexCreated)
                {
                    using (Mutex mutex = new Mutex(true, Config.IDS_WriteToTasksConfigurationFile_MutexName, out bMutexCreated))
                    {
                        if (bMutexCreated)
                        {
                            // Pruning must run here, inside the mutex, because it takes no lock of
                            // its own and rewrites the whole file.
                            RemoveTheObsoletedTasksFromTheConfigurationFile();

                            using (StreamReader SR = new StreamReader(GetNameOfConfigurationFile()))
                            {
                                string strLine = "";
                                strLine = SR.ReadLine();
                                // An empty file or a blank first line leaves task as an empty
                                // string, which is also the result after any logged error.
                                if (!string.IsNullOrEmpty(strLine))
                                {
                                    task = strLine;
                                }
                            }//using
                            mutex.ReleaseMutex();
                        }
                    }
                }
             }
             catch (Exception ex)
             {
                 NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message); 
             }

            return task;
        }//ReadTask

        /// <summary>
        /// Must be called only while the tasks mutex is held, as ReadTask does.
        /// </summary>
        void RemoveTheObsoletedTasksFromTheConfigurationFile()
        {
            try
            {
                //read all content from file
                string allcontent = "";
                using (StreamReader SR = new StreamReader(GetNameOfConfigurationFile()))
                {
                    allcontent = SR.ReadToEnd();
                }//using

                //remove everything before the last "--EmptyIndex" or the last "--CreateOrUpdateIndexAutomatically"
                int pos_EmptyIndex = allcontent.LastIndexOf("--EmptyIndex");
                int pos_CreateOrUpdateIndexAutomatically = allcontent.LastIndexOf("--CreateOrUpdateIndexAutomatically");
                // Math.Max picks whichever of the two markers occurs later; a missing marker gives
                // -1 and never wins over a found one.
                int pos = Math.Max(pos_EmptyIndex, pos_CreateOrUpdateIndexAutomatically);
                // Worked case: for "--A\n--EmptyIndex x\n--B" the marker sits at 4, so the file
                // becomes "--EmptyIndex x\n--B". A marker at 0, or none at all (-1), leaves the
                // file untouched.
                if (pos>0)
                {
                    allcontent = allcontent.Substring(pos);
                    allcontent = allcontent.TrimStart();

                    //write back to file
                    using (StreamWriter SW = new StreamWriter(GetNameOfConfigurationFile()) )
                    {
                        SW.Write(allcontent);
                    }//using
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message); 
            }
        }//RemoveTheObsoletedTasksFromTheConfigurationFile

        public void DeleteTask(string task)
        {
            try
            {
                // A null or empty task is ignored without taking the mutex or touching the file.
                if (!string.IsNullOrEmpty(task))
                {
                    bool bMutexCreated = false;
                    while (!bMutexCreated)
                    {
                        using (Mutex mutex = new Mutex(true, Config.IDS_WriteToTasksConfigurationFile_MutexName, out bMutexCreated))
                        {
                            if (bMutexCreated)
                            {
                                //read all content from file
                                string allcontent = "";
                                using (StreamReader SR = new StreamReader(GetNameOfConfigurationFile()))
                                {
                                    allcontent = SR.ReadToEnd();
                                }//using

                                //remove task
                                int pos = allcontent.IndexOf(task);
                                // Everything from the start of the file through the first match is
                                // dropped, not only the task line. E.g. with "t1\nt2\n" and task
                                // "t1", pos is 0, the substring from 2 is "\nt2\n", and trimming
                                // gives "t2\n".
                                if (pos > -1)
                                {
                                    allcontent = allcontent.Substring(pos + task.Length);
                                    allcontent = allcontent.TrimStart();
                                }

                                //write back to file
                                using (StreamWriter SW = new StreamWriter(GetNameOfConfigurationFile()))
                                {
                                    // The file is rewritten even when the task was not found, then
                                    // with its content unchanged.
                                    SW.Write(allcontent);
                                }//using
                                mutex.ReleaseMutex();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Error {0}.", ex.Message); 
            }
        }//DeleteTask
    }
}

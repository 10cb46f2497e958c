/*
 * Owns the framework's pipe listeners: the constructor registers them, StartThreads launches each
 * one, and StopThreads asks each one to stop.
 */
using System;
using System.Collections.Generic;
using CalvaTro;
using NorveRio;

namespace LanguardFramework.Communication
{
    class PipeManager
    {
        List<IPipeListener> listeners = new List<IPipeListener>();

        public PipeManager(IFramework _framework)
        {
            LANDETROLog.LogInfo(">>");

            // Only one listener is registered, the scan-status pipe, so the logged count is one.
            listeners.Add(new ScanStatusPipe(_framework));

            LANDETROLog.LogInfo("We have {0} threads to manage", listeners.Count);

            LANDETROLog.LogInfo("<<");
        }

        public void StartThreads()
        {
            LANDETROLog.LogInfo(">>");

            foreach (IPipeListener listener in listeners)
            {
                listener.Start();
            }

            LANDETROLog.LogInfo("<<");
        }

        public void StopThreads()
        {
            LANDETROLog.LogInfo(">>");

            foreach (IPipeListener listener in listeners)
            {
                // Setting StopRequest blocks for up to about 200 ms per listener while it waits
                // for cancellation.
                listener.StopRequest = true;
            }

            LANDETROLog.LogInfo("<<");
        }
    }
}

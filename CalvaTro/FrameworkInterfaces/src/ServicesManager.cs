using System;
using System.Collections.Generic;

namespace CalvaTro
{
    /// <summary>
    /// Holds one instance of each registered service, looked up by its type.
    /// </summary>
    public class ServicesManager
    {
        private Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Creates the service with its parameterless constructor. A type registered again keeps
        /// its first instance.
        /// </summary>
        public void RegisterService(Type serviceType)
        {
            if (!services.ContainsKey(serviceType))
                services[serviceType] = Activator.CreateInstance(serviceType);
        }

        /// <summary>
        /// Returns the registered instance, or null for a type never registered.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object service;
            services.TryGetValue(serviceType, out service);
            return service;
        }
    }
}

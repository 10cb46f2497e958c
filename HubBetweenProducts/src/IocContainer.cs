using System;
using System.Collections.Generic;

namespace HubBetweenProducts
{
    /// <summary>
    /// The hub's container: a host registers the product's implementation of each hub interface
    /// (IGenericDbConnection, IScheduledReportsAccessor ...) at start, and the parts resolve it by
    /// interface. Each interface gets one instance, made on its first Resolve and shared after.
    /// </summary>
    public static class IocContainer
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>
        /// Registering an interface again replaces its implementation and drops the instance made
        /// from the earlier one.
        /// </summary>
        public static void Register<TService, TImplementation>() where TImplementation : TService, new()
        {
            lock (sync)
            {
                factories[typeof(TService)] = () => new TImplementation();
                instances.Remove(typeof(TService));
            }
        }

        public static T Resolve<T>()
        {
            lock (sync)
            {
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    Func<object> factory;
                    if (!factories.TryGetValue(typeof(T), out factory))
                    {
                        throw new InvalidOperationException(string.Format("No implementation of '{0}' is registered.", typeof(T).FullName));
                    }

                    instance = factory();
                    instances[typeof(T)] = instance;
                }

                return (T)instance;
            }
        }
    }
}

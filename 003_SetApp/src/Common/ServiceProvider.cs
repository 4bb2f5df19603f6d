using System;
using System.Collections.Generic;

namespace SetApp.Common
{
    /// <summary>
    /// The app's own service register: one instance per service type, set up in App.SetupServices.
    /// </summary>
    public class ServiceProvider
    {
        private readonly Dictionary<Type, object> mServices = new Dictionary<Type, object>();

        /// <summary>A later registration of the same type replaces the earlier one.</summary>
        public void ConfigureService<T>(T service)
        {
            mServices[typeof(T)] = service;
        }

        /// <summary>Returns null for a type that was never registered.</summary>
        public T GetService<T>()
        {
            return mServices.TryGetValue(typeof(T), out var service) ? (T)service : default(T);
        }
    }
}

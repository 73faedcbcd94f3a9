using System;
using System.Collections.Generic;

namespace Tortadex.Common
{
    /// <summary>
    /// Makes the implementations that the app registers for the library's interfaces.
    /// </summary>
    public static class AppSpecificFactory
    {
        /// <summary>
        /// Registers the maker of T's implementation, in place of any registered before.
        /// </summary>
        public static void Register<T>(Func<T> maker)
        {
            lock (_makers)
            {
                _makers[typeof(T)] = () => maker();
            }
        }

        /// <summary>
        /// Makes the registered implementation of T; default when none is registered.
        /// </summary>
        public static T Make<T>()
        {
            Func<object> maker;
            lock (_makers)
            {
                _makers.TryGetValue(typeof(T), out maker);
            }
            return maker == null ? default(T) : (T)maker();
        }

        private static readonly Dictionary<Type, Func<object>> _makers = new Dictionary<Type, Func<object>>();
    }
}

using System;

namespace Tortadex.Common
{
    /// <summary>
    /// Ends the session that the SessionBoundLazy instances are bound to.
    /// </summary>
    public static class SessionBoundLazy
    {
        /// <summary>
        /// Ends the session: each SessionBoundLazy makes its instance again on its next use.
        /// </summary>
        public static void EndSession()
        {
            lock (SyncRoot)
            {
                Session++;
            }
        }

        internal static readonly object SyncRoot = new object();
        internal static int Session;
    }

    /// <summary>
    /// An instance made on its first use and kept for the session.
    /// </summary>
    public class SessionBoundLazy<T>
    {
        public SessionBoundLazy(Func<T> factory)
        {
            _factory = factory;
        }

        public T Instance
        {
            get
            {
                lock (SessionBoundLazy.SyncRoot)
                {
                    if (!_isMade || _session != SessionBoundLazy.Session)
                    {
                        _session = SessionBoundLazy.Session;
                        _isMade = true;
                        _instance = _factory();
                    }
                    return _instance;
                }
            }
        }

        private Func<T> _factory;
        private T _instance;
        private bool _isMade;
        private int _session;
    }
}

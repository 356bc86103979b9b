/*
 * Collects EventHandler callbacks on one shared stack and runs them when the application domain
 * unloads or the process exits. The static instance subscribes its unload method to both events
 * when it is constructed. AddHandler pushes each handler under a shared lock, and the unload
 * method runs the handlers newest first under that same lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Collections;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CrtImplementationDetails
{
    class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Declared before _ModuleUninitializer, so the lock already exists when static
        /// initialization builds the instance.
        /// </summary>
        static object _lock = new Object();
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        #region Construction & Destruction
        [SecurityCritical]
        static ModuleUninitializer()
        {
        }

        [SecuritySafeCritical]
        ModuleUninitializer()
        {
            // One delegate serves both events, so the same stack of handlers runs for whichever
            // event fires.
            EventHandler domainUnload = new EventHandler(SingletonDomainUnload);

            AppDomain.CurrentDomain.DomainUnload += domainUnload;
            AppDomain.CurrentDomain.ProcessExit += domainUnload;
        }
        #endregion

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool taken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // The overload with ref taken sets taken only once the lock is held, so the
                // finally block releases only a lock that was actually acquired.
                Monitor.Enter(_lock, ref taken);
                // The handler is prepared for constrained execution now, before it has to run
                // during unload.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (taken)
                    Monitor.Exit(_lock);
            }
        }

        [PrePrepareMethod, SecurityCritical]
        void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool taken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref taken);
                // A Stack enumerates from the top, so the handler added last runs first. A handler
                // that calls AddHandler here would change the stack during the loop, and the
                // enumerator would then throw.
                IEnumerator eventHandlerEnumerator = GetEnumerator();
                try
                {
                    while (eventHandlerEnumerator.MoveNext())
                        ((EventHandler)eventHandlerEnumerator.Current).Invoke(source, arguments);
                }

                finally
                {
                    IDisposable disposeEventHandlerEnumerator = eventHandlerEnumerator as IDisposable;
                    if (disposeEventHandlerEnumerator != null)
                        disposeEventHandlerEnumerator.Dispose();
                }
            }
            finally
            {
                if (taken)
                    Monitor.Exit(_lock);
            }
        }
    }
}

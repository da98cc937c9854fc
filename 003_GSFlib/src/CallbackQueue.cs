/*
 * Collects callbacks from any thread under a lock and runs them later on whichever thread calls
 * Process. Process swaps the pending and executing lists, so new callbacks can still be queued
 * while a batch runs. Queue throws once 256 callbacks are waiting. Process catches each callback's
 * exception and reports it through the static error logger, so the rest of the batch still runs.
 */
using System;
using System.Collections.Generic;

namespace GSF.lib
{
    public class CallbackQueue
    {
        /// <summary>
        /// Queue compares against this before adding: with 256 callbacks already pending, the next
        /// call throws instead of growing the list.
        /// </summary>
        private static int pendingMaxSize = 256;

        public delegate void OnCallbackFunction();
        public delegate void LogErrorDelegate(string message);

        /// <summary>
        /// This is static and shared by every instance, and each constructor reassigns it to
        /// LogDelegateMethod. A custom logger therefore has to be set after the last CallbackQueue
        /// is created.
        /// </summary>
        public static LogErrorDelegate errorLogger;

        static public void LogDelegateMethod(string message)
        {
            Console.WriteLine(message);
        }

        public CallbackQueue()
        {
            _lock = new object();
            _pending = new List<OnCallbackFunction>();
            _executing = new List<OnCallbackFunction>();

            errorLogger = new LogErrorDelegate(LogDelegateMethod);
        }

        public void Queue(OnCallbackFunction callbackAction)
        {
            lock (_lock)
            {
                if (_pending.Count >= pendingMaxSize)
                {
                    throw new Exception("Maximum pending callback size exceeded");
                }
                _pending.Add(callbackAction);
            }
        }

        public void Process()
        {
            lock (_lock)
            {
                // Swap the collections to avoid allocating collections on the
                // tick
                var tmp = _executing;
                _executing = _pending;
                _pending = tmp;
            }

            // The loop runs outside the lock, so a callback may call Queue without blocking.
            // Anything it queues goes into the swapped-in pending list and runs on the next
            // Process call.
            foreach( var item in _executing ) {
                try {
                    item();
                } catch (Exception exc) {
                    if( errorLogger != null ) {
                        errorLogger( string.Format( "GSF Server callback \"{0}\" threw exception: {1}", item.Method.GetBaseDefinition().Name, exc.ToString() ) );
                    }
                }
            }

            // Emptying the list here lets it become the pending list at the next swap, so no new
            // list is allocated.
            _executing.Clear();
        }

        private object _lock;
        private List<OnCallbackFunction> _pending;
        private List<OnCallbackFunction> _executing;
    }
}

/*
 * Gives an IAsyncResult that a caller completes by hand. It starts unsignaled; OnCompleted signals
 * the wait handle and then calls the stored callback, and IsCompleted polls the same event.
 * Dispose closes the event, drops the state and callback, raises Disposed and marks the object
 * disposed.
 */
using System;
using System.Threading;

namespace PrilaRio.SoftwareProtection
{
    internal class AsyncResult : IAsyncResult, IDisposable
    {
        #region Field Members

        private AsyncCallback _AsyncCallback;
        private object _State;
        private ManualResetEvent _ManualResetEvent;
        private bool _IsDisposed;
        #endregion

        #region Constructor Methods

        public AsyncResult(AsyncCallback callback, object state)
        {
            _AsyncCallback = callback;
            _State = state;

            // Starts unsignaled, so waiters block and IsCompleted stays false until OnCompleted
            // runs.
            _ManualResetEvent = new ManualResetEvent(false);
        }

        #endregion

        #region Public Methods

        public virtual void OnCompleted()
        {
            // The event is set before the callback runs, so a callback that reads IsCompleted or
            // waits on AsyncWaitHandle sees the operation as done instead of blocking.
            _ManualResetEvent.Set();

            if (_AsyncCallback != null)
            {
                _AsyncCallback(this);
            }
        }

        #endregion

        #region Public Properties

        public object AsyncState
        {
            get
            {
                return _State;
            }
        }

        public WaitHandle AsyncWaitHandle
        {
            get
            {
                return _ManualResetEvent;
            }
        }

        public bool CompletedSynchronously
        {
            get
            {
                // Always false; the constructor never signals the event.
                return false;
            }
        }

        public bool IsCompleted
        {
            get
            {
                // A zero timeout polls the event without blocking.
                return (_ManualResetEvent.WaitOne(0, false));
            }
        }

        #endregion

        #region Disposable Pattern Implementation

        private event EventHandler _Disposed;

        [System.ComponentModel.Browsable(false)]
        public bool IsDisposed
        {
            get
            {
                return _IsDisposed;
            }
        }

        public event EventHandler Disposed
        {
            add
            {
                _Disposed += value;
            }
            remove
            {
                _Disposed -= value;
            }
        }

        public void Dispose()
        {
            // After the first call, this guard makes any further Dispose call do nothing.
            if (!_IsDisposed)
            {
                Dispose(true);

                GC.SuppressFinalize(this);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Free other state (managed objects).

                    // Free the manual reset event
                    _ManualResetEvent.Close();
                    _ManualResetEvent = null;

                    // NULL the State field
                    _State = null;

                    // NULL the AsyncCallback field
                    _AsyncCallback = null;

                    // The handler is copied to a local before the null check, so a handler removed
                    // concurrently cannot turn null between the check and the call.
                    EventHandler handler = _Disposed;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
            finally
            {
                // Set in finally, so the object counts as disposed even if closing the event or a
                // Disposed handler throws.
                _IsDisposed = true;
            }
        }

        protected void CheckDisposed()
        {
            if (_IsDisposed)
            {
                string name = GetType().FullName;
                // Invariant culture keeps the message text independent of the current locale.
                throw new ObjectDisposedException(name, String.Format(System.Globalization.CultureInfo.InvariantCulture, "Cannot access a disposed {0}.", new object[] { name }));
            }
        }

        #endregion
    }
}

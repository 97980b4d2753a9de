using System;
using System.Threading;

namespace PrilaRio.Common
{
    #region AsyncResultNoResult

    /// <summary>
    /// Completion handle for work that returns no value. The worker calls SetAsCompleted once, and
    /// the caller calls EndInvoke, which rethrows any exception the worker stored.
    /// </summary>
    public class AsyncResultNoResult : IAsyncResult, IDisposable
    {
        // Fields set at construction which never change while operation is pending
        private const int c_StatePending = 0;
        private const int c_StateCompletedSynchronously = 1;
        private const int c_StateCompletedAsynchronously = 2;

        private AsyncCallback m_AsyncCallback;
        private Object m_AsyncState;

        /// <summary>
        /// Holds one of the three state constants. It is changed only through Interlocked.Exchange,
        /// so exactly one SetAsCompleted call can move it off pending.
        /// </summary>
        private int m_CompletedState = c_StatePending;

        // Field set when operation completes
        private ManualResetEvent m_AsyncWaitHandle = null;

        private Exception m_exception = null;


        public AsyncResultNoResult(AsyncCallback asyncCallback, Object state)
        {
            m_AsyncCallback = asyncCallback;
            m_AsyncState = state;
        }

        public void SetAsCompleted(Exception exception, Boolean completedSynchronously)
        {
            // Passing null for exception means no error occurred. 
            // This is the common case

            // The m_CompletedState field MUST be set prior calling the callback
            this.m_exception = exception;
            // The exception is stored before the exchange, so a thread that sees the completed
            // state also sees the exception. The exchange returns the old state, so a second call
            // finds a non-pending value and throws.
            int prevState = Interlocked.Exchange(ref m_CompletedState,
               completedSynchronously ? c_StateCompletedSynchronously : c_StateCompletedAsynchronously);
            if (prevState != c_StatePending)
                throw new InvalidOperationException("You can set a result only once");

            // If the event exists, set it
            if (m_AsyncWaitHandle != null) m_AsyncWaitHandle.Set();

            // If a callback method was set, call it
            if (m_AsyncCallback != null) m_AsyncCallback(this);
        }

        public void EndInvoke()
        {
            // This method assumes that only 1 thread calls EndInvoke 
            // for this object
            if (!IsCompleted)
            {
                // If the operation isn't done, wait for it
                AsyncWaitHandle.WaitOne();
                // The event is closed and dropped after the wait. A later read of AsyncWaitHandle
                // then builds a new event, which starts signalled because IsCompleted is already
                // true.
                AsyncWaitHandle.Close();
                m_AsyncWaitHandle = null;  // Allow early GC
            }

            if (m_exception != null)
                throw m_exception;
        }

        // Implementation of IAsyncResult interface
        public Object AsyncState { get { return m_AsyncState; } }

        public Boolean CompletedSynchronously
        {
            get
            {
                // VolatileRead lets another thread see completion without taking a lock.
                return Thread.VolatileRead(ref m_CompletedState) ==
                   c_StateCompletedSynchronously;
            }
        }

        public WaitHandle AsyncWaitHandle
        {
            get
            {
                if (m_AsyncWaitHandle == null)
                {
                    // The event is created lazily. Reading IsCompleted first lets it start
                    // signalled when the work has already finished.
                    Boolean done = IsCompleted;
                    ManualResetEvent mre = new ManualResetEvent(done);
                    // Only the first thread to publish its event keeps it; a thread that loses the
                    // race closes its own.
                    if (Interlocked.CompareExchange(ref m_AsyncWaitHandle, mre, null) != null)
                    {
                        // Another thread created this object's event; dispose 
                        // the event we just created
                        mre.Close();
                    }
                    else
                    {
                        // SetAsCompleted may run after done was read but before the event was
                        // published, and then finds no event to set. This check signals the event
                        // in that case.
                        if (!done && IsCompleted)
                        {
                            // If the operation wasn't done when we created 
                            // the event but now it is done, set the event
                            m_AsyncWaitHandle.Set();
                        }
                    }
                }
                return m_AsyncWaitHandle;
            }
        }

        public Boolean IsCompleted
        {
            get
            {
                return Thread.VolatileRead(ref m_CompletedState) != c_StatePending;
            }
        }

        private event EventHandler _Disposed;
        public event EventHandler Disposed
        {
            add { this._Disposed += value; }
            remove { this._Disposed -= value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsDisposed
        {
            get { return this._IsDisposed; }
        }

        private bool _IsDisposed;

        /// <summary>
        /// A second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (!this._IsDisposed)
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Clean Up

                    if (this.m_AsyncWaitHandle != null)
                        this.m_AsyncWaitHandle.Close();
                    this.m_AsyncWaitHandle = null;

                    this.m_AsyncState = null;
                    this.m_AsyncCallback = null;

                    // Finally
                    EventHandler handler = this._Disposed;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
            finally
            {
                // This is set in finally, so the object is marked disposed even if a Disposed
                // handler throws.
                this._IsDisposed = true;
            }
        }

        protected void CheckDisposed()
        {
            if (this._IsDisposed)
            {
                string name = this.GetType().FullName;
                throw new ObjectDisposedException(name, string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "Cannot access a disposed {0}.",
                    name
                ));
            }
        }
    }

    #endregion
}

using System;

namespace Nettention.Proud
{
    /// <summary>
    /// A worker thread pool handed to NetConnectionParam.SetExternalUserWorkerThreadPool: the events
    /// of the clients that use it are delivered in Process, on the thread that calls it.
    /// </summary>
    public class ThreadPool : IDisposable
    {
        NativeThreadPool m_nativeThreadPool;

        public ThreadPool(int threadCount)
        {
            m_nativeThreadPool = NativeThreadPool.Create(threadCount);
        }

        internal NativeThreadPool GetNativeThreadPool()
        {
            return m_nativeThreadPool;
        }

        public void SetDesiredThreadCount(int threadCount)
        {
            m_nativeThreadPool.SetDesiredThreadCount(threadCount);
        }

        /// <summary>
        /// Delivers what the pool's clients have, waiting up to timeoutMs when there is nothing yet.
        /// </summary>
        public void Process(int timeoutMs)
        {
            m_nativeThreadPool.Process(timeoutMs);
        }

        public void Dispose()
        {
            if (m_nativeThreadPool == null)
                return;
            m_nativeThreadPool.Dispose();
            m_nativeThreadPool = null;
        }
    }
}

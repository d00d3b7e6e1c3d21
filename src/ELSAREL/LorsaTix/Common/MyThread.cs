/*
 * Calls a handler repeatedly on a background thread, sleeping between calls, while other threads
 * steer the loop through volatile stop and pause flags. Start may replace Thd, since a Thread that
 * has finished cannot be started again.
 */
using System;
using System.Threading;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// A background thread that calls a handler every Interval milliseconds until stopped,
    /// or Count times when Count is not 0.
    /// </summary>
    public class MyThread
    {
        public delegate void ThreadEventHandler();

        private readonly ThreadEventHandler handler;
        private readonly int interval;
        private readonly ulong count;
        /// <summary>
        /// Volatile so the loop sees changes made from other threads.
        /// </summary>
        private volatile bool isStop;
        private volatile bool isPause;

        public Thread Thd;

        public MyThread(ThreadEventHandler handler, int interval) : this(handler, interval, 0ul)
        {
        }

        public MyThread(ThreadEventHandler handler, int interval, ulong count)
        {
            this.handler = handler;
            this.interval = interval;
            this.count = count;
            Thd = NewThread();
        }

        private Thread NewThread()
        {
            Thread t = new Thread(Run);
            t.IsBackground = true;
            return t;
        }

        private void Run()
        {
            ulong n = 0;
            while (!isStop)
            {
                if (!isPause)
                {
                    handler();
                    n++;
                    // Count 0 means no limit; with count 3 the loop ends right after the third
                    // call, skipping the last sleep, and paused passes do not add to n.
                    if (count != 0 && n >= count) break;
                }
                // A zero or negative interval still sleeps 1 ms, so a paused loop does not spin.
                Thread.Sleep(interval > 0 ? interval : 1);
            }
        }

        public void Start()
        {
            isStop = false;
            isPause = false;
            // If the old loop is still running, clearing the flags lets it carry on instead of
            // starting a second thread.
            if (Thd.IsAlive) return;
            if (Thd.ThreadState != ThreadState.Unstarted) Thd = NewThread();
            Thd.Start();
        }

        public void Stop()
        {
            isStop = true;
        }

        public void Pause()
        {
            isPause = true;
        }

        public void Resume()
        {
            isPause = false;
        }

        public void Abort()
        {
            isStop = true;
            // When called from inside the handler, the flag alone ends the loop once the handler
            // returns.
            if (Thd.IsAlive && Thd != Thread.CurrentThread)
            {
                try
                {
                    Thd.Abort();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

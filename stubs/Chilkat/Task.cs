// Stand-in for Chilkat's Task (see Http.cs): runs one call on a worker thread.
using System;
using System.Threading;

namespace Chilkat
{
    public class Task
    {
        private readonly Func<object> work;
        private Thread thread;

        internal Task(Func<object> work)
        {
            this.work = work;
        }

        internal object Result { get; private set; }

        private volatile bool finished;

        public bool Finished
        {
            get { return finished; }
        }

        /// <summary>
        /// Chilkat's Task also offers Wait and Cancel; this stub is only polled through Finished.
        /// </summary>
        public bool Run()
        {
            if (thread != null)
                return false;
            thread = new Thread(() =>
            {
                Result = work();
                finished = true;
            });
            thread.IsBackground = true;
            thread.Start();
            return true;
        }

        public void SleepMs(int ms)
        {
            Thread.Sleep(ms);
        }
    }
}

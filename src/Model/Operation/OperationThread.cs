/*
 * Runs a supplied delegate on a new thread each time Start is called.
 */
using System.Threading;

namespace ParameterTransfer.Model.Operation
{
    internal class OperationThread
    {
        public delegate void ThreadProcessDelegate();
        public ThreadProcessDelegate ThreadProcess;
        public OperationThread(ThreadProcessDelegate threadProcess)
        {
            ThreadProcess = threadProcess;
        }
        public void Start()
        {
            // A thread's default IsBackground value is false, so this thread keeps the process
            // alive until the delegate returns. The thread is not joined.
            Thread processThread = new Thread(new ThreadStart(ThreadProcess))
            {
                Priority = ThreadPriority.Normal
            };
            processThread.Start();
        }
    }
}

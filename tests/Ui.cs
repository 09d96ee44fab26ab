/*
 * Runs each test body on its own STA thread and pumps the calling thread's Windows Forms messages
 * while it waits. Run blocks until the body ends and rethrows any failure on the caller; Pump and
 * Wait process messages only on the thread that calls them.
 */
using System;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CSharpFGControl.Tests
{
    /// <summary>
    /// Runs a test body on its own STA thread, as the program's window thread, and pumps its
    /// messages so that the control's timer delivers frames.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            // Set from the worker thread and read only after Join, so the exception can be
            // rethrown on the caller.
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            // The apartment state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                // The original exception is kept as InnerException.
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>
        /// Checks the condition, then processes pending messages about every 5 ms; it throws
        /// TimeoutException once the deadline passes, which is 10 seconds by default.
        /// </summary>
        public static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Wait(int milliseconds)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(milliseconds);
            // The extra second lets the inner deadline pass before Pump's own deadline, so Wait
            // returns instead of timing out.
            Pump(() => DateTime.Now > deadline, milliseconds + 1000);
        }
    }
}

using System;
using System.Diagnostics;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Arguments of a panel's data timer events: the stopwatch timing the document's data.
    /// </summary>
    public class DataTimerEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for aStopWatch.
        /// </summary>
        public DataTimerEventArgs(Stopwatch aStopWatch)
        {
            StopWatch = aStopWatch;
        }

        /// <summary>
        /// The panel's stopwatch (running on start, stopped on stop).
        /// </summary>
        public Stopwatch StopWatch { get; private set; }
    }
}

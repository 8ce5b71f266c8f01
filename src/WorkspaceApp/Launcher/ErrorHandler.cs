/*
 * A shared singleton that keeps, per transaction id, the last string flag reported for the fix
 * button. A repeated id overwrites its earlier value.
 */
using System.Collections.Generic;

namespace Dazzle.Launcher
{
    public class ErrorHandler
    {
        public static readonly ErrorHandler Instance = new ErrorHandler();
        public Dictionary<string, string> FixButtonEnabled = new Dictionary<string, string>();

        public void ShouldEnableFixButton(string transactionId, string enable)
        {
            FixButtonEnabled[transactionId] = enable;
        }
    }
}

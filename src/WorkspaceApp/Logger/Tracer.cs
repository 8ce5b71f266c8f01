/*
 * Three shared tracers write formatted lines to System.Diagnostics.Trace. Error adds the
 * exception's message after a colon.
 */
using System;

namespace Dazzle.Logger
{
    public class Tracer
    {
        public static readonly Tracer AML = new Tracer(), CustomPortal = new Tracer(), Misc = new Tracer();

        public void Trace(string format, params object[] args)
        {
            System.Diagnostics.Trace.WriteLine(string.Format(format, args));
        }

        public void Error(Exception e, string message)
        {
            // The message is passed as an argument, not a format string, so braces in it are safe.
            Trace("{0}: {1}", message, e.Message);
        }
    }
}

/*
 * Offers one static entry point that forwards an exception to a replaceable handler service and
 * reports whether that service handled it.
 */
using System;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    [ComVisible(false)]
    public sealed class ExceptionHandler
    {
        public static ExceptionHandlerServiceIfc Implementation
        {
            get{return s_implementation;}
            set{s_implementation = value;}
        }

        public static bool HandleException(Exception toHandle)
        {
            // With no implementation set the result is false, meaning the exception was not
            // handled.
            return ((Implementation != null) && (Implementation.HandleException(toHandle)));
        }

        private ExceptionHandler()
        {
        }

        private static ExceptionHandlerServiceIfc s_implementation;
    }
}

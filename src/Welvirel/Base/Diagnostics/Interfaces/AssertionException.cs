using System;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    /// <summary>
    /// Thrown by Check.AssertException when an assertion fails.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class AssertionException : Exception
    {
        public AssertionException()
        {
        }

        public AssertionException(string message)
            : base(message)
        {
        }
    }
}

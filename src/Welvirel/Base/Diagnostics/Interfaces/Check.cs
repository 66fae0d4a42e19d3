/*
 * Routes assertion and argument checks through a static facade to one replaceable checker, which
 * is created on first use as a DefaultChecker unless a caller has set another. Debug assertions
 * compile into the calling code only under DEBUG or ASSERT_ALL, and warnings only under
 * ASSERT_WARNING or ASSERT_ALL, so in other builds even their argument expressions are not
 * evaluated. Exception assertions and argument checks are always compiled. The default checker
 * turns a failed exception assertion into an AssertionException and passes a failed warning, with
 * the current call stack, to Logger.WriteWarning. It builds both argument checks on its exception
 * assertion.
 */
using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    [ComVisible(false)]
    public sealed class Check
    {
        /// <summary>
        /// Setting null is allowed because the next read recreates a DefaultChecker, so the getter
        /// never returns null.
        /// </summary>
        public static CheckerIfc Implementation
        {
            get
            {
                if (s_implementation == null)
                {
                    s_implementation = new DefaultChecker();
                }
                return s_implementation;
            }
            set
            {
                s_implementation = value;
            }
        }

        [Conditional("DEBUG")]
        [Conditional("ASSERT_ALL")]
        public static void AssertDebug(bool assertion)
        {
            Implementation.AssertDebug(assertion);
        }

        [Conditional("DEBUG")]
        [Conditional("ASSERT_ALL")]
        public static void AssertDebug(bool assertion, string message)
        {
            Implementation.AssertDebug(assertion, message);
        }

        [Conditional("ASSERT_WARNING")]
        [Conditional("ASSERT_ALL")]
        public static void AssertWarning(bool assertion)
        {
            Implementation.AssertWarning(assertion);
        }

        [Conditional("ASSERT_WARNING")]
        [Conditional("ASSERT_ALL")]
        public static void AssertWarning(bool assertion, string message)
        {
            Implementation.AssertWarning(assertion, message);
        }

        /// <summary>
        /// This call is always compiled. With the default checker a false assertion throws
        /// AssertionException, so code after the call runs only when the condition held.
        /// </summary>
        public static void AssertException(bool assertion)
        {
            Implementation.AssertException(assertion);
        }

        public static void AssertException(bool assertion, string message)
        {
            Implementation.AssertException(assertion, message);
        }

        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            Implementation.ArgumentNotNullOrEmptyString(argumentValue, argumentName);
        }

        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            Implementation.ArgumentNotNull(argumentValue, argumentName);
        }

        /// <summary>
        /// The private constructor keeps the class purely static.
        /// </summary>
        private Check()
        {
        }

        private static CheckerIfc s_implementation;
    }

    internal class DefaultChecker : CheckerIfc
    {
        public DefaultChecker()
        {

        }

        private static void TryToShowDebugAssert(string message)
        {
        }

        public void AssertDebug(bool assertion)
        {
            if (!(assertion))
            {
                TryToShowDebugAssert(string.Empty);
            }
        }

        public void AssertDebug(bool assertion, string message)
        {
            if (!(assertion))
            {
                if (message == null)
                {
                    message = string.Empty;
                }
                TryToShowDebugAssert(message);
            }
        }

        public void AssertWarning(bool assertion)
        {
            if (!(assertion))
            {
                TryToShowDebugAssert(string.Empty);
                // The warning text carries the full current stack trace. It reaches the log only
                // when this assembly is compiled with LOG_ALL or LOG_WARNINGS, because
                // Logger.WriteWarning is conditional.
                Logger.WriteWarning(
                    string.Format(CultureInfo.InvariantCulture,
                        "Assertion failed. CallStack: '{0}'.",
                        Environment.StackTrace.ToString(CultureInfo.CurrentCulture)));
            }
        }

        public void AssertWarning(bool assertion, string message)
        {
            if (!(assertion))
            {
                TryToShowDebugAssert(message);
                Logger.WriteWarning(
                    string.Format(CultureInfo.InvariantCulture,
                        "Assertion failed. Message: '{0}'. CallStack: '{1}'.",
                    message, Environment.StackTrace.ToString(CultureInfo.CurrentCulture)));
            }
        }

        public void AssertException(bool assertion)
        {
            if (!(assertion))
            {
                TryToShowDebugAssert(string.Empty);
                throw new AssertionException();
            }
        }

        public void AssertException(bool assertion, string message)
        {
            if (!(assertion))
            {
                TryToShowDebugAssert(message);
                // The message goes to the exception unchanged, so here it may be null, unlike in
                // AssertDebug, which replaces null with an empty string.
                throw new AssertionException(message);

            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "is checked at the first line")]
        public void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            // The null check runs first and, with this checker, throws on null, so the Length test
            // below is only reached with a real string.
            ArgumentNotNull(argumentValue, argumentName);

            if (argumentValue.Length == 0)
            {
                // Reusing AssertException with a constant false makes the empty case throw the
                // same AssertionException type as the null case, with the argument name in the
                // message.
                AssertException(
                 false,
                 string.Format(CultureInfo.InvariantCulture,
                 "ArgumentNotNullOrEmptyString, String cannot be empty: {0}",
                 argumentName));
            }
        }

        public void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                AssertException(
                 false,
                 string.Format(CultureInfo.InvariantCulture,
                 "ArgumentNotNull, Argument cannot be null: {0}",
                 argumentName));
            }
        }
    }
}

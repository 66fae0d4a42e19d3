/*
 * Declares the diagnostics contracts: assertion and argument checks, exception handling returning
 * a bool, and logging of LogEntry objects.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;
namespace Welvirel.Base.Diagnostics.Interfaces
{
	[ComVisible(false)]
	public interface CheckerIfc
	{
		void AssertDebug(bool assertion);
		void AssertDebug(bool assertion, string message);
		void AssertWarning(bool assertion);
		void AssertWarning(bool assertion, string message);
		void AssertException(bool assertion);
		void AssertException(bool assertion, string message);
		void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName);
		void ArgumentNotNull(object argumentValue, string argumentName);
	}


	[ComVisible(false)]
	public interface ExceptionHandlerServiceIfc
	{
		bool HandleException(Exception exceptionToHandle);
	}

	[ComVisible(false)]
	public interface LoggerIfc
	{
		void WriteEntry(LogEntry entry);
	}

	/// <summary>
	/// The service extends LoggerIfc, so a logger service can be passed, or added to another
	/// service, wherever a single logger is expected.
	/// </summary>
	[ComVisible(false)]
	public interface LoggerServiceIfc : LoggerIfc
	{
		void AddLogger(LoggerIfc logger);
		void RemoveLogger(LoggerIfc logger);
	}
}

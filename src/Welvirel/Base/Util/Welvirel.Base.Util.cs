/*
 * Declares a bool-returning DoWork delegate and generic contracts for firing and receiving events
 * whose arguments have type T.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Welvirel.Base.Util;
namespace Welvirel.Base.Util
{
	[ComVisible(false)]
	public delegate bool DoWork();

	
	[ComVisible(false)]
	public interface EventListenerIfc<T>
	{
		void OnReceiveEvent(EventSubject<T> sender, T eventArgs);
	}

	[ComVisible(false)]
	public interface FireEventIfc<T>
	{
		void FireEvent(T eventArgs);
	}
}

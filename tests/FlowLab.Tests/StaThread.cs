using System;
using System.Threading;

namespace FlowLab.Tests
{
    /// <summary>
    /// Runs code on a UI (STA) thread of its own and returns what it gives, or the exception
    /// that stopped it.
    /// </summary>
    internal static class StaThread
    {
        public static string[] Run(Func<string[]> body)
        {
            string[] result = null;
            var thread = new Thread(() =>
            {
                try
                {
                    result = body();
                }
                catch (Exception e)
                {
                    result = new[] { e.ToString() };
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }
    }
}

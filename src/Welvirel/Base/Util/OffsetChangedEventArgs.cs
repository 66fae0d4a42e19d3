using System;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Event arguments describing a change of the device time offset.
    /// </summary>
    [ComVisible(false)]
    public class OffsetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance with the old and the new offset.
        /// </summary>
        /// <param name="oldOffset">The offset before the change.</param>
        /// <param name="newOffset">The offset after the change.</param>
        internal OffsetChangedEventArgs(TimeSpan oldOffset, TimeSpan newOffset)
        {
            // The setter is internal, so only DeviceDateTime can raise this event with its old and
            // new offsets.
            OldOffset = oldOffset;
            NewOffset = newOffset;
        }

        /// <summary>
        /// Gets the offset before the change.
        /// </summary>
        public TimeSpan OldOffset { get; private set; }

        /// <summary>
        /// Gets the offset after the change.
        /// </summary>
        public TimeSpan NewOffset { get; private set; }
    }
}

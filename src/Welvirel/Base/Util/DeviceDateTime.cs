using System;
using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// This class is a simulation of SystemTime, OSTime and DeviceTime.
    /// </summary>
    [ComVisible(false)]
    public static class DeviceDateTime
    {
        /// <summary>
        /// The object that owns the offset changed subject.
        /// </summary>
        public static object OffsetChangedEventOwner { get; private set; }

        /// <summary>
        /// This holds the offset of the device time to the windows system time.
        /// </summary>
        private static TimeSpan s_offset;

        /// <summary>
        /// The offset changed subject.
        /// </summary>
        public static EventSubject<OffsetChangedEventArgs> OffsetChanged { get; private set; }

        /// <summary>
        /// The event fire delegate of the offset changed subject.
        /// </summary>
        private static FireEventIfc<OffsetChangedEventArgs> s_fireOffsetChanged;

        /// <summary>
        /// Static constructor to initialize attriutes.
        /// </summary>
        static DeviceDateTime()
        {
            s_offset = TimeSpan.Zero;
            OffsetChangedEventOwner = new object();
            // The subject hands back its fire delegate, so only this class can raise
            // OffsetChanged.
            OffsetChanged = new EventSubject<OffsetChangedEventArgs>(OffsetChangedEventOwner, out s_fireOffsetChanged);
        }

        /// <summary>
        /// Gets the current device time. It is the output of PC-time and the set offset for device time.
        /// </summary>
        public static DateTime Now
        {
            get
            {
                // Now uses DateTime.UtcNow and not the precise clock, so it can differ slightly
                // from DateTimePrecise.DeviceNow.
                return DateTime.SpecifyKind(DateTime.UtcNow + Offset, DateTimeKind.Local);
            }
        }

        /// <summary>
        /// This is the device offset to the windows system time. It is a simulation of SystemTime, OSTime and DeviceTime.
        /// You can manipulate the return date by setting an offset. Example:
        /// SystemTime.Now = 10.03.2010 10:00:00
        /// DeviceDateTime.Now = 10.03.2010 10:00:00
        /// Set: DeviceDateTime.Offset = TimeSpan.Parse("2.00:00:00")
        /// SystemTime.Now = 10.03.2010 10:00:00
        /// DeviceDateTime.Now = 12.03.2010 10:00:00
        /// </summary>
        public static TimeSpan Offset
        {
            get
            {
                return s_offset;
            }
            set
            {
                // Setting the same offset again raises no event.
                if (s_offset != value)
                {
                    // The event args are built before assignment to capture the old offset, while
                    // the event fires after it so handlers read the new Offset.
                    OffsetChangedEventArgs eventArgs = new OffsetChangedEventArgs(s_offset, value);
                    s_offset = value;
                    s_fireOffsetChanged.FireEvent(eventArgs);
                }
            }
        }

        /// <summary>
        /// This method is used to set the device time to a fixed point.
        /// <code>
        /// Example:
        /// SystemTime.Now: 10.03.2010 10:00:00
        /// DeviceDateTime.Now: 12.03.2010 10:00:00
        /// newDateTime: 10.03.2010 11:00:00
        /// SetDateTime(newDateTime):
        /// 
        /// SystemTime.Now: 10.03.2010 10:00:00
        /// DeviceDateTime.Now: 10.03.2010 11:00:00
        /// </code>
        /// </summary>
        /// <param name="newDateTime">The new device time.</param>
        public static void SetDateTime(DateTime newDateTime)
        {
            // A Local time passed here is subtracted from UTC without converting it, so the offset
            // is simply the tick difference.
            Offset = newDateTime - DateTime.UtcNow;
        }

        /// <summary>
        /// Converts a given device time into a system time with considering the time zones.
        /// </summary>
        /// <param name="deviceDateTime">The device time.</param>
        /// <returns>The system time.</returns>
        public static DateTime ToSystemTime(DateTime deviceDateTime)
        {
            // Kind marks the domain: Utc values are taken as system time already, while Local and
            // Unspecified are treated as device time.
            if (deviceDateTime.Kind != DateTimeKind.Utc)
            {
                // The result is clamped to DateTime.MinValue instead of overflowing below it.
                if (Offset > TimeSpan.Zero && deviceDateTime < DateTime.MinValue + Offset)
                {
                    return DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
                }

                // The result is clamped to DateTime.MaxValue instead of overflowing above it.
                if (Offset < TimeSpan.Zero && deviceDateTime > DateTime.MaxValue + Offset)
                {
                    return DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);
                }

                return DateTime.SpecifyKind(deviceDateTime - Offset, DateTimeKind.Utc);
            }

            return deviceDateTime;
        }

        /// <summary>
        /// Converts a given system time into a device time with considering the time zones.
        /// </summary>
        /// <param name="systemDateTime">The system time.</param>
        /// <returns>The device time.</returns>
        public static DateTime ToDeviceTime(DateTime systemDateTime)
        {
            // Local values count as device time already and are returned unchanged; Utc and
            // Unspecified are shifted.
            if (systemDateTime.Kind != DateTimeKind.Local)
            {
                // With a negative offset the shift can drop below MinValue, so the result is
                // clamped instead of throwing.
                if (Offset < TimeSpan.Zero && systemDateTime < DateTime.MinValue - Offset)
                {
                    return DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Local);
                }

                if (Offset > TimeSpan.Zero && systemDateTime > DateTime.MaxValue - Offset)
                {
                    return DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Local);
                }

                return DateTime.SpecifyKind(systemDateTime + Offset, DateTimeKind.Local);
            }

            return systemDateTime;
        }
    }
}

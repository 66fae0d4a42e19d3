using System;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides a collection of utility functions mainly for windows os and
    /// for debugging purposes
    /// </summary>
    [ComVisible(false)]
    public sealed class DeviceUtil
    {
        #region public constants
        /// <summary>
        /// Major number of windows xp os version
        /// </summary>
        public const int XP_MAJOR_NUMBER = 5;

        /// <summary>
        /// Minor number of windows xp os version
        /// </summary>
        public const int XP_MINOR_NUMBER = 1;

        /// <summary>
        /// Build number of windows xp os version
        /// </summary>
        public const int XP_BUILD_NUMBER = 2600;
        #endregion public constants

        /// <summary>
        /// Exists only to avoid object instantiation
        /// </summary>
        private DeviceUtil()
        {
        }

        /// <summary>
        /// Testing is the current running operating system is a windows xp one
        /// </summary>
        /// <returns>True if this os is a windows xp one, otherwise false</returns>
        public static bool IsWinXpOs()
        {
            Version v = Environment.OSVersion.Version;
            // All three parts must match exactly, so only the build 2600 version counts as XP.
            return (v.Major == XP_MAJOR_NUMBER) && (v.Minor == XP_MINOR_NUMBER) && (v.Build == XP_BUILD_NUMBER);
        }
    }
}

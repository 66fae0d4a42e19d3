using System;
using System.Collections.Generic;
using System.Globalization;

namespace telvarel.FlowLab.Helper
{
    /// <summary>
    /// Small string and enum helpers shared by the settings, the model and the views.
    /// </summary>
    public class StringHelper
    {
        #region singleton
        private static StringHelper s_Instance;

        public static StringHelper getInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new StringHelper();
            }
            return s_Instance;
        }

        private StringHelper()
        {
        }
        #endregion

        #region public interface
        /// <summary>
        /// The number of names the enum type declares; it sizes the arrays and ranges that are
        /// indexed by the enum.
        /// </summary>
        public static int getEnumElementCount(Type enumType)
        {
            return Enum.GetNames(enumType).Length;
        }

        /// <summary>
        /// Reads a number written with a point or a comma as decimal separator. Text that is no
        /// number gives false and 0.
        /// </summary>
        public static bool TryToSingle(String text, out float result)
        {
            return TryToSingle(text, out result, 0.0f);
        }

        /// <summary>
        /// As TryToSingle(text, out result), but text that is no number gives defaultValue.
        /// </summary>
        public static bool TryToSingle(String text, out float result, float defaultValue)
        {
            if (text != null &&
                Single.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return true;
            }
            result = defaultValue;
            return false;
        }

        /// <summary>
        /// Returns the entries that are not null, in their order.
        /// </summary>
        public String[] RemoveNullEntriesFromStringArray(String[] strings)
        {
            List<String> result = new List<String>();
            foreach (String entry in strings)
            {
                if (entry != null)
                {
                    result.Add(entry);
                }
            }
            return result.ToArray();
        }
        #endregion
    }
}

using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides a value that can be set and read.
    /// </summary>
    /// <remarks>The main purpose of this class is to provide a reference type for value types.</remarks>
    [ComVisible(false)]
    public class RefBox<TypeName> where TypeName : struct
    {
        /// <summary>
        /// The value held.
        /// </summary>
        private TypeName m_value;

        /// <summary>
        /// Instantiates a RefBox object holding the default value.
        /// </summary>
        public RefBox()
            : this(default(TypeName))
        {  }

        /// <summary>
        /// Instantiates a RefBox object holding the passed value.
        /// </summary>
        /// <param name="value">The value to hold.</param>
        public RefBox(TypeName value)
        {
            // Because the class is a reference type, every holder of this box shares one value and
            // sees changes to it.
            m_value = value;
        }

        /// <summary>
        /// The value that is represented by this RefBox instance.
        /// </summary>
        public TypeName Value
        {
            get
            {
                return m_value;
            }

            set
            {
                // No change notification is raised; readers only see a new value when they read
                // it.
                m_value = value;
            }
        }
    }
}

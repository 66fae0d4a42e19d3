using System;
using System.Runtime.InteropServices;
using System.Windows;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// This class builds *.net-objects* by using their configuration from xaml-files (which are
    /// nothing but xml files with extended platform-specific meta-information tags.
    /// 
    /// NOTE:
    /// =====
    /// Prerequisite for successfully checking WPFStandalone configuration files is to exclude
    /// all XamlObjectBuilder instances from WaitCursorManager operation as follows (example):
    /// <code>
    /// //exclude methodinvocations for object-builder
    /// //from wait-cursor manager dependent code
    /// bool saveValue = WaitCursorManager.EnableWaitCursor;
    /// WaitCursorManager.EnableWaitCursor = false;
    /// SettingsBuilder.Instance(SettingsFile);
    /// WaitCursorManager.EnableWaitCursor = saveValue;
    /// </code>
    /// </summary>
    [ComVisible(false)]
    public class XamlObjectBuilder
    {
        /// <summary>
        /// The loaded resource dictionary.
        /// </summary>
        public ResourceDictionary Dictionary
        {
            get
            {
                return m_resources;
            }
        }

        /// <summary>
        /// private holder of the resource dictonary, newly instantiated by this wrapper
        /// </summary>
        private ResourceDictionary m_resources;

        /// <summary>
        /// Initializes a XamlObjectBuilder carrying a deserialized (from given file) Xaml resource dictionary.
        /// </summary>
        /// <param name="xamlConfigFile">The Uri to the configuration file.</param>
        public XamlObjectBuilder(Uri xamlConfigFile)
        {
            m_resources = new ResourceDictionary();
            // Setting Source loads and parses the XAML at once, so a missing or faulty file fails
            // in the constructor.
            m_resources.Source = xamlConfigFile;
        }

        /// <summary>
        /// Returns a configured .net-object by reading it's configuration from the loaded xaml-configuration-file.
        /// (Queries by object-name.)
        /// </summary>
        /// <typeparam name="T">The Type of the .Net object-type.</typeparam>
        /// <param name="key">The Key that identifies the dictionary entry - the name of the object.</param>
        /// <returns>The loaded .Net object with the given identifier.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "design decision")]
        public T GetObject<T>(string key)
        {
            object result = GetObject(key);
            // Type mismatches are reported by assertion with key and type named, instead of an
            // InvalidCastException at the cast.
            Check.AssertException(typeof(T).IsInstanceOfType(result), "object with the given key: " + key + " isn't of type: " + typeof(T));
            return (T)result;
        }

        /// <summary>
        /// Returns the resource-object from the *dictionary-list* by the given name or key.
        /// </summary>
        /// <param name="key">The object-key as String, defined inside the Xaml-configuration-file.</param>
        /// <returns>Returns the object that was referenced by the given key from initially loaded files.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "design decision")]
        public object GetObject(string key)
        {
            // Null or empty keys are rejected before the lookup.
            Check.ArgumentNotNullOrEmptyString(key, "key");

            // A missing key is reported by assertion with its name; call ContainsObject first when
            // absence is expected.
            Check.AssertException(m_resources.Contains(key), "couldn't find key: " + key + " in configuration file");
            
            return m_resources[key];
        }

        /// <summary>
        /// Checks if the given dictionary contains an object with the given name/id.
        /// </summary>
        /// <param name="key">The name/id of the asked object.</param>
        /// <returns>True if the specified object is contained, otherwise false.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "design decision")]
        public bool ContainsObject(string key)
        {
            Check.ArgumentNotNullOrEmptyString(key, "key");
            
            // Unlike GetObject, a missing key gives false instead of an assertion.
            return m_resources.Contains(key);
        }
    }
}

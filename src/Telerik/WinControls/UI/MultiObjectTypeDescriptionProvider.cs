using System;
using System.ComponentModel;
using Telerik.WinControls.Design;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Provides the TypeDescriptor for a collection of objects
    /// </summary>
    [ComVisible(false)]
    public class MultiObjectTypeDescriptionProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// When overridden in a derived class, gets an ICustomTypeDescriptor to provide metadata for the specified type.
        /// </summary>
        /// <param name="objectType">The specific type to return type information about. This parameter cannot be a null reference (Nothing in Visual Basic).</param>
        /// <param name="instance">An instance of the type. This parameter can be a null reference (Nothing in Visual Basic) if an instance is not required.</param>
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // objectType is ignored. If instance is null or not a MultiObjectCollection, the
            // descriptor is built with a null collection.
            return new MultiObjectTypeDescriptor(instance as MultiObjectCollection);
        }
    }
}

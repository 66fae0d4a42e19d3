using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Provides the TypeDescriptor for a collection of objects
    /// </summary>
    [ComVisible(false)]
    public class MultiObjectTypeDescriptor : CustomTypeDescriptor
    {
        private MultiObjectCollection objects;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiObjectTypeDescriptor"/> class
        /// </summary>
        public MultiObjectTypeDescriptor(MultiObjectCollection objects)
        {
            this.objects = objects;
        }

        /// <summary>
        /// Returns the properties for this instance of a component.
        /// </summary>
        /// <returns>A PropertyDescriptorCollection that represents the properties for this component instance.</returns>
        public override PropertyDescriptorCollection GetProperties()
        {
            // An empty array applies no attribute filter.
            return GetProperties(new Attribute[0]);
        }

        /// <summary>
        /// Returns the properties for this instance of a component using the attribute array as a filter.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> commonProperties = this.GetCommonProperties(attributes);
            List<MultiObjectPropertyDescriptor> wrappedDescriptors = new List<MultiObjectPropertyDescriptor>();
            foreach (PropertyDescriptor d in commonProperties)
            {
                // Each wrapper uses the descriptor instance from the first object, so reads and
                // writes go through that descriptor.
                wrappedDescriptors.Add(new MultiObjectPropertyDescriptor(this.objects, d));
            }

            return new PropertyDescriptorCollection(wrappedDescriptors.ToArray());
        }

        /// <summary>
        /// Gets a list of property descriptors, that are contained the objects collection.
        /// </summary>
        private List<PropertyDescriptor> GetCommonProperties(Attribute[] attributes)
        {
            // Counts how many objects expose each property. Keys are matched by PropertyDescriptor
            // equality, not by name alone.
            Dictionary<PropertyDescriptor, int> intersectedProperties = new Dictionary<PropertyDescriptor, int>();
            bool firstRun = true;
            foreach (object o in this.objects)
            {
                // Passing false lets custom type descriptors on each object supply its properties.
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(o, attributes, false);
                foreach (PropertyDescriptor d in properties)
                {
                    if (intersectedProperties.ContainsKey(d))
                    {
                        intersectedProperties[d] = intersectedProperties[d] + 1;
                    }
                    else if (firstRun)
                    {
                        // Only the first object adds keys. Later objects can only raise existing
                        // counts, so a property that only later objects have is never considered.
                        intersectedProperties.Add(d, 1);
                    }
                }
                firstRun = false;
            }
            int numberOfObjectsInCollection = this.objects.Count;
            List<PropertyDescriptor> commonProperties = new List<PropertyDescriptor>();
            foreach (KeyValuePair<PropertyDescriptor, int> pair in intersectedProperties)
            {
                // Keeps only properties found on every object. For example, with 3 objects, a
                // property found on all 3 is kept, but one found on 2 is dropped. With no objects,
                // the result is empty.
                if (pair.Value == numberOfObjectsInCollection)
                    commonProperties.Add(pair.Key);
            }
            return commonProperties;
        }
    }
}

using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Wraps a property descriptor, forwarding all calls to a predefined collection of objects
    /// </summary>
    [ComVisible(false)]
    public class MultiObjectPropertyDescriptor : PropertyDescriptor
    {
        #region Private Fields

        /// <summary>
        /// The collection of objects that the MultiObjectProperty works on
        /// </summary>
        private MultiObjectCollection objects;

        /// <summary>
        /// The original property of the first instance in the collection
        /// </summary>
        private PropertyDescriptor originalProperty;

        #endregion // Private Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiObjectPropertyDescriptor"/> class
        /// </summary>
        public MultiObjectPropertyDescriptor(MultiObjectCollection objects, PropertyDescriptor originalProperty)
            : base(originalProperty.Name, ConvertAttributeCollectionToArray(originalProperty.Attributes))
        {
            // Name and attributes come from originalProperty, which is a descriptor taken from one
            // object. Every object in the collection is read and written through it.
            this.objects = objects;
            this.originalProperty = originalProperty;
        }

        #endregion // Constructor

        #region Helper methods

        /// <summary>
        /// Converts an attribute collection instance to an array of attributes
        /// </summary>
        private static Attribute[] ConvertAttributeCollectionToArray(AttributeCollection collection)
        {
            // The base constructor takes an Attribute[], so the collection is copied element by
            // element in its existing order.
            Attribute[] attributes = new Attribute[collection.Count];
            for (int i = 0; i < collection.Count; i++)
            {
                attributes[i] = collection[i];
            }
            return attributes;
        }

        #endregion // Helper methods

        /// <summary>
        /// When overridden in a derived class, returns whether resetting an object changes its value.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            // Always true, whatever is passed, because ResetValue forwards the reset to every
            // object.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, gets the type of the component this property is bound to.
        /// </summary>
        public override Type ComponentType
        {
            get
            {
                // The component argument of GetValue, SetValue and ResetValue is ignored. They
                // always work on the stored collection.
                return typeof(MultiObjectCollection);
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the current value of the property on a component.
        /// </summary>
        public override object GetValue(object component)
        {
            object[] values = new object[this.objects.Count];
            for (int i = 0; i < this.objects.Count; i++)
            {
                try
                {
                    values[i] = this.originalProperty.GetValue(this.objects[i]);
                }
                catch (TargetInvocationException)
                {
                    // If the shared descriptor throws on this object, the property is looked up
                    // again by name on the object itself. If no match is found, values[i] stays
                    // null.
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this.objects[i]);
                    PropertyDescriptor descriptor = properties.Find(this.originalProperty.Name, false);
                    if (descriptor != null)
                    {
                        values[i] = descriptor.GetValue(this.objects[i]);
                    }
                }
            }

            // A value is returned only when every object agrees. For example {3, 3, 3} gives 3,
            // but {3, 4, 3} gives null, and so does any null before the last element. With one
            // object its value is returned as is. With no objects, values[0] throws
            // IndexOutOfRangeException.
            for (int i = 0; i < values.Length - 1; i++)
            {
                if (values[i] == null || !values[i].Equals(values[i + 1]))
                    return null;
            }

            return values[0];
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether this property is read-only.
        /// </summary>
        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the type of the property.
        /// </summary>
        public override Type PropertyType
        {
            get
            {
                return this.originalProperty.PropertyType;
            }
        }

        /// <summary>
        /// When overridden in a derived class, resets the value for this property of the component to the default value.
        /// </summary>
        public override void ResetValue(object component)
        {
            // There is no fallback by name here. An exception from one object stops the loop, so
            // later objects keep their values.
            foreach (object o in this.objects)
            {
                this.originalProperty.ResetValue(o);
            }
        }

        /// <summary>
        /// When overridden in a derived class, sets the value of the component to a different value.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            foreach (object o in this.objects)
            {
                try
                {
                    object oldValue = this.originalProperty.GetValue(o);
                    // The setter runs only when the value differs. Objects already holding the
                    // value, including null equal to null, get no SetValue call.
                    if (oldValue == null && value != null || (oldValue != null && !oldValue.Equals(value)))
                    {
                        this.originalProperty.SetValue(o, value);
                    }
                }
                catch (TargetInvocationException)
                {
                    // This is the same name-based fallback as in GetValue. An object that has no
                    // such property is skipped without error.
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(o);
                    PropertyDescriptor descriptor = properties.Find(this.originalProperty.Name, false);
                    if (descriptor != null)
                    {
                        object oldValue = descriptor.GetValue(o);
                        if (oldValue == null && value != null || (oldValue != null && !oldValue.Equals(value)))
                        {
                            descriptor.SetValue(o, value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When overridden in a derived class, determines a value indicating whether the value of this property needs to be persisted.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            // Always true, so the value is treated as needing to be persisted for any component.
            return true;
        }
    }
}

using System;
using System.ComponentModel;
using Telerik.WinControls.Data;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    #region EventArgs classes

    #region Editor Required

    /// <summary>
    /// This class represents the information passed with <see cref="RadPropertyGrid.EditorRequired"/> event.
    /// </summary>
    [ComVisible(false)]
    public class PropertyGridEditorRequiredEventArgs : UI.EditorRequiredEventArgs
    {
        /// <summary>
        /// Stored exactly as passed. The constructor does not check it for null.
        /// </summary>
        private PropertyGridItemBase item;

        public PropertyGridEditorRequiredEventArgs(PropertyGridItemBase item, Type editorType)
            : base(editorType)
        {
            this.item = item;
        }

        /// <summary>
        /// Gets the item for which editor is required
        /// </summary>
        public PropertyGridItemBase Item
        {
            get
            {
                return this.item;
            }
        }
    }

    #endregion

    #region Property Grid Events

    /// <summary>
    /// This class serves as a base class for PropertyGrid's item event arguments.
    /// It stores the <see cref="PropertyGridItemBase"/> instance that triggered the event.
    /// </summary>
    [ComVisible(false)]
    public class RadPropertyGridEventArgs : EventArgs
    {
        private PropertyGridItemBase item;

        public RadPropertyGridEventArgs(PropertyGridItemBase item)
        {
            this.item = item;
        }

        /// <summary>
        /// Gets the item associated with the event.
        /// </summary>
        public virtual PropertyGridItemBase Item
        {
            get
            {
                return this.item;
            }
        }
    }

    /// <summary>
    /// This class serves as a base class for all events that are associated with
    /// particular <see cref="PropertyGridItemElementBase"/> instances.
    /// Typically, each <see cref="PropertyGridItemElementBase"/> provided a wrapper for
    /// an inner <see cref="PropertyGridItemBase"/> instance, but in many cases the event
    /// is raised from the visual element itself.
    /// </summary>
    [ComVisible(false)]
    public class PropertyGridItemEventArgs : RadPropertyGridEventArgs
    {
        /// <summary>
        /// Reads item.Data before the body runs, so a null element throws here. Item returns that
        /// data item, and VisualElement returns the element itself.
        /// </summary>
        public PropertyGridItemEventArgs(PropertyGridItemElementBase item)
            : base(item.Data)
        {
            this.element = item;
        }

        /// <summary>
        /// Assigned only by the constructor, so it never changes afterwards.
        /// </summary>
        private PropertyGridItemElementBase element;

        /// <summary>
        /// Gets the element that the event is associated with.
        /// </summary>
        public PropertyGridItemElementBase VisualElement
        {
            get
            {
                return this.element;
            }
        }
    }

    /// <summary>
    /// Adds no members. Handlers get the element through VisualElement and its data item through
    /// Item.
    /// </summary>
    [ComVisible(false)]
    public class PropertyGridItemFormattingEventArgs : PropertyGridItemEventArgs
    {
        public PropertyGridItemFormattingEventArgs(PropertyGridItemElementBase item)
            : base(item)
        {
        }
    }

    /// <summary>
    /// Adds no members. It exists as a separate type so handlers can tell a value change apart from
    /// other item events.
    /// </summary>
    [ComVisible(false)]
    public class PropertyGridItemValueChangedEventArgs : RadPropertyGridEventArgs
    {
        public PropertyGridItemValueChangedEventArgs(PropertyGridItemBase item)
            : base(item)
        {
        }
    }

    [ComVisible(false)]
    public class PropertyGridMouseEventArgs : RadPropertyGridEventArgs
    {
        /// <summary>
        /// Stays null when the single-argument constructor is used. Handlers must check it before
        /// using it.
        /// </summary>
        System.Windows.Forms.MouseEventArgs originalEventArgs;
        public System.Windows.Forms.MouseEventArgs OriginalEventArgs
        {
            get
            {
                return this.originalEventArgs;
            }
        }

        /// <summary>
        /// Leaves OriginalEventArgs null.
        /// </summary>
        public PropertyGridMouseEventArgs(PropertyGridItemBase item)
            : base(item)
        {
        }

        public PropertyGridMouseEventArgs(PropertyGridItemBase item, System.Windows.Forms.MouseEventArgs originalArgs)
            : base(item)
        {
            this.originalEventArgs = originalArgs;
        }
    }

    /// <summary>
    /// Adds nothing to PropertyGridItemValueChangedEventArgs. Only Item is available.
    /// </summary>
    [ComVisible(false)]
    public class PropertyValidatedEventArgs : PropertyGridItemValueChangedEventArgs
    {
        public PropertyValidatedEventArgs(PropertyGridItemBase item)
            : base(item)
        {
        }
    }

    /// <summary>
    /// Keeps the new and old values through the value-changing base and adds no members.
    /// </summary>
    [ComVisible(false)]
    public class PropertyValidatingEventArgs : PropertyGridItemValueChangingEventArgs
    {
        public PropertyValidatingEventArgs(PropertyGridItemBase item, object newValue, object oldValue)
            : base(item, newValue, oldValue)
        {
        }
    }

    #endregion

    #endregion
}

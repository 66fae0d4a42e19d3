// Stand-in for the Telerik types that the library fragments in src/Telerik name: designer, property grid, gantt, command bar and serialization pieces.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls
{
    /// <summary>
    /// Marks a collection property to which the designer offers to add new items.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RadNewItemAttribute : Attribute
    {
        public RadNewItemAttribute(string newItemName, bool allowEditItemText)
        {
            NewItemName = newItemName;
            AllowEditItemText = allowEditItemText;
            PaintGlyph = true;
            AddMenuVerb = true;
        }

        public string NewItemName { get; private set; }

        public bool AllowEditItemText { get; private set; }

        public bool PaintGlyph { get; set; }

        public bool AddMenuVerb { get; set; }
    }

    /// <summary>
    /// The child items of an element.
    /// </summary>
    public class RadItemCollection : Collection<RadElement>
    {
    }
}

namespace Telerik.WinControls.XmlSerialization
{
    /// <summary>
    /// Gives access to the properties of the object being read.
    /// </summary>
    public interface IPropertiesProvider
    {
    }

    /// <summary>
    /// Names the object and property that a value being read is meant for.
    /// </summary>
    public interface IProvideTargetValue
    {
        object TargetObject { get; }

        object TargetProperty { get; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The objects that a property grid shows together.
    /// </summary>
    public class MultiObjectCollection : Collection<object>
    {
    }

    /// <summary>
    /// A task of a gantt view.
    /// </summary>
    public class GanttViewDataItem
    {
        public GanttViewDataItem()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// One line of a command bar.
    /// </summary>
    public class CommandBarRowElement : RadElement
    {
    }

    /// <summary>
    /// The lines of a command bar.
    /// </summary>
    public class RadCommandBarLinesElementCollection : Collection<CommandBarRowElement>
    {
    }

    /// <summary>
    /// What changed in a collection.
    /// </summary>
    public enum ItemsChangeOperation
    {
        Inserted,
        Removed,
        Set,
        Cleared
    }

    /// <summary>
    /// A row of a property grid.
    /// </summary>
    public class PropertyGridItemBase
    {
    }

    /// <summary>
    /// The element that shows a property grid row; Data is the row.
    /// </summary>
    public class PropertyGridItemElementBase : RadElement
    {
        public PropertyGridItemBase Data { get; set; }
    }

    /// <summary>
    /// Asks for the editor of a value; EditorType is the one proposed.
    /// </summary>
    public class EditorRequiredEventArgs : EventArgs
    {
        public EditorRequiredEventArgs(Type editorType)
        {
            EditorType = editorType;
        }

        public Type EditorType { get; set; }
    }

    /// <summary>
    /// Tells of a property grid value about to change; a handler may cancel it.
    /// </summary>
    public class PropertyGridItemValueChangingEventArgs : CancelEventArgs
    {
        public PropertyGridItemValueChangingEventArgs(PropertyGridItemBase item, object newValue, object oldValue)
        {
            Item = item;
            NewValue = newValue;
            OldValue = oldValue;
        }

        public PropertyGridItemBase Item { get; private set; }

        public object NewValue { get; private set; }

        public object OldValue { get; private set; }
    }

    /// <summary>
    /// Tells that a scroll viewport was set.
    /// </summary>
    public class ScrollViewportSet : EventArgs
    {
    }
}

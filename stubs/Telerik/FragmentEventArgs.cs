// Stand-in for the event data classes that the delegates among the Telerik fragments in src/Telerik name; nothing raises these events here.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Each class in this stub is empty, so a handler gets only what EventArgs or CancelEventArgs
    /// give it. The Telerik classes of these names carry the event's data, such as the list item or
    /// tree node concerned.
    /// </summary>
    public class FadeAnimationEventArgs : EventArgs
    {
    }

    public class ItemsNavigatingEventArgs<T> : EventArgs
    {
    }

    public class LabelFormattingEventArgs : EventArgs
    {
    }

    public class ListBindingCompleteEventArgs : EventArgs
    {
    }

    public class ListItemDataBindingEventArgs : EventArgs
    {
    }

    public class ListItemDataBoundEventArgs : EventArgs
    {
    }

    public class ListViewCellElementCreatingEventArgs : EventArgs
    {
    }

    public class ListViewCellFormattingEventArgs : EventArgs
    {
    }

    public class ListViewColumnCreatingEventArgs : EventArgs
    {
    }

    public class ListViewColumnEventArgs : EventArgs
    {
    }

    public class ListViewItemCancelEventArgs : CancelEventArgs
    {
    }

    public class ListViewItemChangingEventArgs : EventArgs
    {
    }

    public class ListViewItemCreatingEventArgs : EventArgs
    {
    }

    public class ListViewItemEditedEventArgs : EventArgs
    {
    }

    public class ListViewItemEditingEventArgs : EventArgs
    {
    }

    public class ListViewItemEditorInitializedEventArgs : EventArgs
    {
    }

    public class ListViewItemEditorRequiredEventArgs : EventArgs
    {
    }

    public class ListViewItemMouseEventArgs : EventArgs
    {
    }

    public class ListViewItemValidatingEventArgs : EventArgs
    {
    }

    public class ListViewItemValueChangedEventArgs : EventArgs
    {
    }

    public class ListViewItemValueChangingEventArgs : EventArgs
    {
    }

    public class ListViewVisualItemCancelEventArgs : CancelEventArgs
    {
    }

    public class ListViewVisualItemCreatingEventArgs : EventArgs
    {
    }

    public class ListViewVisualItemEventArgs : EventArgs
    {
    }

    public class ModeChangedEventArgs : EventArgs
    {
    }

    public class ModeChangingEventArgs : EventArgs
    {
    }

    public class NewCarouselItemCreatingEventArgs : EventArgs
    {
    }

    public class NodesNeededEventArgs : EventArgs
    {
    }

    public class OpenFileDialogOpeningEventArgs : EventArgs
    {
    }

    public class OutlookViewItemEventArgs : EventArgs
    {
    }

    public class OverflowEventArgs : EventArgs
    {
    }

    public class PrintElementEventArgs : EventArgs
    {
    }

    public class PrintElementPaintEventArgs : EventArgs
    {
    }

    public class PropertyGridContextMenuOpeningEventArgs : EventArgs
    {
    }

    public class PropertyGridCustomGroupingEventArgs : EventArgs
    {
    }

    public class PropertyGridItemEditedEventArgs : EventArgs
    {
    }

    public class PropertyGridItemEditingEventArgs : EventArgs
    {
    }

    public class PropertyGridItemEditorInitializedEventArgs : EventArgs
    {
    }

    public class PropertyGridItemValidatingEventArgs : EventArgs
    {
    }

    public class PropertyGridSelectedObjectChangedEventArgs : EventArgs
    {
    }

    public class PropertyGridSelectedObjectChangingEventArgs : EventArgs
    {
    }

    public class PropertyGridTraversingEventArgs : EventArgs
    {
    }

    public class PropertyStoreItemValueChangedEventArgs : EventArgs
    {
    }

    public class RadGanttViewCancelEventArgs : CancelEventArgs
    {
    }

    public class RadPanelScrollParametersEventArgs : EventArgs
    {
    }

    public class RadPopupClosedEventArgs : EventArgs
    {
    }

    public class RadPopupClosingEventArgs : EventArgs
    {
    }

    public class RadPropertyGridCancelEventArgs : CancelEventArgs
    {
    }

    public class RenderElementEventArgs : EventArgs
    {
    }

    public class ScrollNeedsEventArgs : EventArgs
    {
    }

    public class ScrollPanelEventArgs : EventArgs
    {
    }

    public class ScrollbarSynchronizationNeededEventArgs : EventArgs
    {
    }

    public class SelectedIndexChangedEventArgs : EventArgs
    {
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
    }

    public class SelectedPageChangingEventArgs : EventArgs
    {
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class SelectionChangingEventArgs : EventArgs
    {
    }

    public class SelectionEventArgs : EventArgs
    {
    }

    public class SortStyleChangedEventArgs : EventArgs
    {
    }

    public class StateChangingEventArgs : EventArgs
    {
    }

    public class SuggestedTextChangedEventArgs : EventArgs
    {
    }

    public class TabStripPanelCancelEventArgs : CancelEventArgs
    {
    }

    public class TabStripPanelEventArgs : EventArgs
    {
    }

    public class TabStripPanelSelectedIndexChangingEventArgs : EventArgs
    {
    }

    public class TextBlockFormattingEventArgs : EventArgs
    {
    }

    public class TickFormattingEventArgs : EventArgs
    {
    }

    public class TimeCellFormattingEventArgs : EventArgs
    {
    }

    public class TokenValidatingEventArgs : EventArgs
    {
    }

    public class TreeBoxContextMenuOpeningEventArgs : EventArgs
    {
    }

    public class TreeNodeCheckedEventArgs : EventArgs
    {
    }

    public class TreeNodeDataErrorEventArgs : EventArgs
    {
    }

    public class TreeNodeEditedEventArgs : EventArgs
    {
    }

    public class TreeNodeEditingEventArgs : EventArgs
    {
    }

    public class TreeNodeEditorInitializedEventArgs : EventArgs
    {
    }

    public class TreeNodeFormattingEventArgs : EventArgs
    {
    }

    public class TreeNodeValidatingEventArgs : EventArgs
    {
    }

    public class TreeNodeValueChangedEventArgs : EventArgs
    {
    }

    public class TreeNodeValueChangingEventArgs : EventArgs
    {
    }

    public class TreeViewContextMenuOpeningEventArgs : EventArgs
    {
    }

    public class TreeViewTraversingEventArgs : EventArgs
    {
    }

    public class ValidationErrorEventArgs : EventArgs
    {
    }

    public class ValueChangingEventArgs : EventArgs
    {
    }

    public class ViewChangingEventArgs : EventArgs
    {
    }

    public class ViewTypeChangingEventArgs : EventArgs
    {
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
    }

    public class WizardCancelEventArgs : CancelEventArgs
    {
    }
}

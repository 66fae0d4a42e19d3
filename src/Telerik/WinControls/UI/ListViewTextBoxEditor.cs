/*
 * Hosts a text box editor inside a list view item and maps its keys and focus loss onto the owning
 * list view's edit lifecycle. Up and Down commit the edit and pass the key to the list view,
 * Return commits, Escape cancels, and focus leaving the list view control commits.
 */
namespace Telerik.WinControls.UI
{
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI.Localization;
    using Telerik.WinControls.Layouts;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ListViewTextBoxEditor : BaseTextBoxEditor
    {
        protected override RadElement CreateEditorElement()
        {
            BaseTextBoxEditorElement editor = new BaseTextBoxEditorElement();
            // Text sits at the left, vertically centred, and the element stretches to the item's
            // height.
            editor.TextBoxItem.Alignment = ContentAlignment.MiddleLeft;
            editor.StretchVertically = true;
            return editor;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            BaseListViewVisualItem item = this.OwnerElement as BaseListViewVisualItem;
            if (item != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:                        
                        // In multiline mode the arrow stays in the text box while text is selected
                        // or the caret is below the first line; it leaves the editor only from the
                        // first line with nothing selected.
                        if (this.Multiline && (this.selectionLength != 0 || !this.isAtFirstLine))
                        {
                            break;
                        }
                        item.Data.Owner.EndEdit();
                        item.Data.Owner.ProcessKeyDown(e);
                        break;

                    case Keys.Down:
                        // Same rule at the bottom: only from the last line with no selection.
                        if (this.Multiline && (this.selectionLength != 0 || !this.isAtLastLine))
                        {
                            break;
                        }
                        item.Data.Owner.EndEdit();
                        item.Data.Owner.ProcessKeyDown(e);
                        break;

                    case Keys.Escape:
                        item.Data.Owner.CancelEdit();
                        break;

                    // Return commits even in multiline mode.
                    case Keys.Return:
                        item.Data.Owner.EndEdit();
                        break;

                    case Keys.Left:
                    case Keys.Right:
                        break;
                }
            }
        }

        protected override void OnLostFocus()
        {
            BaseListViewVisualItem ownerElement = this.OwnerElement as BaseListViewVisualItem;
            if (ownerElement != null)
            {
                if (ownerElement.IsInValidState(true))
                {
                    if (!ownerElement.ElementTree.Control.Focused &&
                        !ownerElement.ElementTree.Control.ContainsFocus)
                    {
                        ownerElement.Data.Owner.EndEdit();
                    }
                }
            }
        }
    }
}

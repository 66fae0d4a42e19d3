/*
 * Ties a spin editor's keys and focus loss to the owning list view's edit lifecycle. Each handler
 * proceeds only when the owner element is a BaseListViewVisualItem, and it reaches the list view
 * through item.Data.Owner to commit or cancel.
 */
namespace Telerik.WinControls.UI
{
    using System.Windows.Forms;
    using Telerik.WinControls.UI.Localization;
    using Telerik.WinControls.Layouts;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ListViewSpinEditor : BaseSpinEditor
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            BaseSpinEditorElement editor = this.EditorElement as BaseSpinEditorElement;
            BaseListViewVisualItem item = this.OwnerElement as BaseListViewVisualItem;

            if (item != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // Ctrl+Enter does not commit; any other Enter press validates the value
                        // before EndEdit.
                        if (e.Modifiers != Keys.Control)
                        {
                            editor.Validate();
                            item.Data.Owner.EndEdit();
                        }
                        break;
                    case Keys.Delete:
                        // Clears the value only when the selection spans the whole text, e.g. all
                        // 3 characters of "125".
                        if (this.selectionLength == editor.TextBoxItem.TextLength)
                        {
                            editor.Text = null;
                        }
                        break;
                    case Keys.Escape:
                        item.Data.Owner.CancelEdit();
                        break;
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            BaseSpinEditorElement editor = this.EditorElement as BaseSpinEditorElement;
            BaseListViewVisualItem item = this.OwnerElement as BaseListViewVisualItem;

            if (item != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        // Validates when Left reaches the leading edge: the text end in
                        // right-to-left layout, or position 0 with no selection in left-to-right
                        // layout.
                        if ((this.RightToLeft && this.selectionStart == editor.Text.Length) ||
                            (!this.RightToLeft && this.selectionStart == 0 && this.selectionLength == 0))
                        {
                            editor.Validate();
                        }
                        break;
                    case Keys.Right:
                        // Mirror of Left: position 0 in right-to-left layout or the text end in
                        // left-to-right layout, with no check on the selection.
                        if ((this.RightToLeft && this.selectionStart == 0) ||
                            (!this.RightToLeft && this.selectionStart == editor.Text.Length))
                        {
                            editor.Validate();
                        }
                        break;
                    case Keys.Up:
                        break;
                }
            }
        }

        public override void OnLostFocus()
        {
            BaseListViewVisualItem ownerElement = this.OwnerElement as BaseListViewVisualItem;
            if (ownerElement != null)
            {
                // Ends the edit only for a valid item, and only when focus has left the hosting
                // control entirely, so focus moving inside the list view keeps the edit open.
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

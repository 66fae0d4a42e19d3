using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Styles;
using Telerik.WinControls.Paint;
using System.ComponentModel.Design;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Provides data for a cancelable change of the selected command tab.
    /// </summary>
    [ComVisible(false)]
    public class CommandTabSelectingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Either tab may be whatever the caller passed, null included, since nothing is checked
        /// here. Cancel comes from CancelEventArgs.
        /// </summary>
        private RibbonTab oldCommandTab;
        private RibbonTab newCommandTab;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandTabSelectingEventArgs"/> class.
        /// </summary>
        public CommandTabSelectingEventArgs(RibbonTab oldCommandTab, RibbonTab newCommandTab)
        {
            this.oldCommandTab = oldCommandTab;
            this.newCommandTab = newCommandTab;
        }

        /// <summary>
        /// Gets the <see cref="RibbonTab"/> that is scheduled to be unselected.
        /// </summary>
        public RibbonTab OldCommandTab
        {
            get
            {
                return this.oldCommandTab;
            }
        }

        /// <summary>
        /// Gets the <see cref="RibbonTab"/> that is scheduled to be selected.
        /// </summary>
        public RibbonTab NewCommandTab
        {
            get
            {
                return this.newCommandTab;
            }
        }
    }

    /// <summary>
    /// Represents the "More" button
    /// </summary>
    internal class HiddenItemsPrimitive : BasePrimitive
    {
        protected override void InitializeFields()
        {
            base.InitializeFields();

            // The glyph below reaches at most 7 pixels across and 8 down, so this minimum keeps it
            // inside the element.
            this.MinSize = new Size(10, 10);
        }


        /// <summary>
        /// Draws two small bracket marks in fixed black and white at fixed offsets, so the glyph
        /// ignores theme colours and the element's size. The 1.5 offsets put those strokes on
        /// half-pixel positions.
        /// </summary>
        public override void PaintPrimitive(IGraphics g, float angle, SizeF scale)
        {
            int left = 1;
            int top = 5;

            // Paint first pair of brackets
            g.DrawLine(Color.Black, left, top, left, top + 2); // |
            g.DrawLine(Color.Black, left, top + 1.5f, left + 1, top + 1.5f); // -
            g.DrawLine(Color.White, left + 1, top + 2, left + 2, top + 2); // -
            g.DrawLine(Color.White, left + 1, top + 2, left + 1, top + 3); // -

            // Paint second pair of brackets
            g.DrawLine(Color.Black, left + 4, top, left + 4, top + 2); // |
            g.DrawLine(Color.Black, left + 4, top + 1.5f, left + 5, top + 1.5f); // -
            g.DrawLine(Color.White, left + 5, top + 2, left + 6, top + 2); // -
            g.DrawLine(Color.White, left + 5, top + 2, left + 5, top + 3); // -
        }
    }

    /// <summary>
    /// Represents a RTL-sensitive layout used to properly align multiple elements in one row.
    /// </summary>
    [ComVisible(false)]
    public class InnerItemLayoutElement : LightVisualElement
    {
        /// <summary>
        /// Sums the desired widths left to right and hides any visible child that would push the
        /// total past the available width. A hidden child's width is taken back out, so a narrower
        /// child after it can still fit: with 100 available and widths 60, 50, 30, the 50 is hidden
        /// and the 30 stays visible.
        /// </summary>
        protected override SizeF MeasureOverride(SizeF availableSize)
        {
            SizeF maxSize = SizeF.Empty;

            // Collapsed children keep their visibility and are never shown or hidden here, but
            // their desired height and width still count toward the row size.
            foreach (RadElement child in this.Children)
            {
                child.Measure(availableSize);

                // Row height is the tallest child, including children hidden for lack of width.
                maxSize.Height = Math.Max(maxSize.Height, child.DesiredSize.Height);
                maxSize.Width += child.DesiredSize.Width;

                if (child.Visibility != ElementVisibility.Collapsed)
                {
                    if (maxSize.Width > availableSize.Width)
                    {
                        child.Visibility = ElementVisibility.Hidden;
                        maxSize.Width -= child.DesiredSize.Width;
                    }
                    else
                    {
                        child.Visibility = ElementVisibility.Visible;
                    }
                }
            }
            // Clamped so the reported width never exceeds what was offered.
            maxSize.Width = Math.Min(availableSize.Width, maxSize.Width);
            return maxSize;
        }

        /// <summary>
        /// Lays the children out in child order. In right-to-left mode the same running offset is
        /// measured from the right edge instead of the left.
        /// </summary>
        protected override SizeF ArrangeOverride(SizeF finalSize)
        {
            RectangleF client = this.GetClientRectangle(finalSize);
            float location = client.X;

            foreach (RadElement child in this.Children)
            {
                SizeF size = child.DesiredSize;

                float width = size.Width;
                float left = location;
                if (this.RightToLeft)
                {
                    // Mirrors the offset: with the client starting at 0, a width of 100 and
                    // children 30 and 20 wide, they land at 70 and 50 instead of 0 and 30.
                    left = client.Right - location - width;
                }

                child.Arrange(new RectangleF(left, client.Y, width, client.Height));
                // Every child advances the offset by its desired width, whatever its visibility.
                location += width;
            }

            return finalSize;
        }
    }

    internal class RadMenuAssociatedItem : RadMenuItem
    {
        private RadItem associatedItem;

        public RadMenuAssociatedItem(RadItem associatedItem)
        {
            this.associatedItem = associatedItem;
        }

        public RadItem AssociatedItem
        {
            get
            {
                return this.associatedItem;
            }
        }

        /// <summary>
        /// Reports RadMenuItem so that themes written for plain menu items style this item too.
        /// </summary>
        protected override Type ThemeEffectiveType
        {
            get
            {
                return typeof(RadMenuItem);
            }
        }
    }

    /// <summary>
    /// Represents a special <see cref="PropertyChangeBehavior"/> class
    /// that is specific for updating the border of ribbon buttons.
    /// </summary>
    [ComVisible(false)]
    public class RibbonButtonBorderBehavior : PropertyChangeBehavior
    {
        private bool showAlwaysBorder;

        public RibbonButtonBorderBehavior()
            : this(false)
        {
        }

        /// <summary>
        /// The behavior is registered for changes of IsMouseOverProperty. The parameterless
        /// constructor passes false for showAlwaysBorder.
        /// </summary>
        public RibbonButtonBorderBehavior(bool showAlwaysBorder) : base(IsMouseOverProperty)
        {
            this.showAlwaysBorder = showAlwaysBorder;
        }

        public override void OnPropertyChange(RadElement element, RadPropertyChangedEventArgs e)
        {
        }
    }

    /// <summary>
    /// Represents a special root element for scroll bar, which is auto size in the Vertical ot the Horizontal direction
    /// </summary>
    [ComVisible(false)]
    public class RadScrollbarRootRadElement : RootRadElement
    {
        /// <summary>
        /// Only a control that is not auto-sized is adjusted. The size only ever grows to the new
        /// default; it is never shrunk.
        /// </summary>
        protected override void OnControlDefaultSizeChanged(RadPropertyChangedEventArgs e)
        {
            RadControl ownerControl = this.ElementTree.Control as RadControl;

            if (ownerControl != null && !ownerControl.AutoSize)
            {
                ownerControl.GetControlDefaultSize();
                // The new value of the changed property must be a Size, or this cast throws.
                Size ctrDefaultSize = (Size)e.NewValue;

                RadScrollBar scrollBar = this.ElementTree.Control as RadScrollBar;
                if (scrollBar != null)
                {
                    // A vertical bar is widened to the default width; any other scroll type is
                    // made taller to the default height.
                    if (scrollBar.ScrollType == ScrollType.Vertical)
                    {
                        Size size = ownerControl.Size;

                        if (size.Width < ctrDefaultSize.Width)
                        {
                            ownerControl.Width = ctrDefaultSize.Width;
                        }
                    }
                    else
                    {
                        if (ownerControl.Size.Height < ctrDefaultSize.Height)
                        {
                            ownerControl.Height = ctrDefaultSize.Height;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a <see cref="ScrollServiceBehavior"/> class that handles multiple ScrollServices.
    /// </summary>
    [ComVisible(false)]
    public class ScrollServiceBehavior
    {
        private List<ScrollService> list;

        public List<ScrollService> ScrollServices
        {
            get
            {
                return this.list;
            }
        }
        /// <summary>
        /// True as soon as any service is scrolling; an empty list gives false.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                foreach (ScrollService service in this.list)
                {
                    if (service.IsScrolling)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public ScrollServiceBehavior()
        {
            this.list = new List<ScrollService>();
        }

        public void Add(ScrollService scrollService)
        {
            this.list.Add(scrollService);
        }

        /// <summary>
        /// Stops the ScrollTimer of every associated ScrollService.
        /// </summary>
        public void Stop()
        {
            // Stop goes to every service, without the loaded check that the mouse methods apply.
            foreach (ScrollService service in this.list)
            {
                service.Stop();
            }
        }

        /// <summary>
        /// Calls the MouseDown method of every associated ScrollService, if the Owner element is Loaded.
        /// </summary>        
        public void MouseDown(Point location)
        {
            foreach (ScrollService service in this.list)
            {
                // Services whose owner element is not loaded are skipped. Each service must have
                // an owner, or this throws.
                if (service.Owner.ElementState == ElementState.Loaded)
                {
                    service.MouseDown(location);
                }
            }
        }
        /// <summary>
        /// Calls the MouseUp method of every associated ScrollService, if the Owner element is Loaded.
        /// </summary>        
        public void MouseUp(Point location)
        {
            foreach (ScrollService service in this.list)
            {
                if (service.Owner.ElementState == ElementState.Loaded)
                {
                    service.MouseUp(location);
                }
            }
        }
        /// <summary>
        /// Calls the MouseMove method of every associated ScrollService, if the Owner element is Loaded.
        /// </summary>        
        public void MouseMove(Point location)
        {
            foreach (ScrollService service in this.list)
            {
                if (service.Owner.ElementState == ElementState.Loaded)
                {
                    service.MouseMove(location);
                }
            }
        }
    }

    /// <summary>
    /// Provides additional information about RadPageViewElement when it was created
    /// </summary>
    [ComVisible(false)]
    public class PageViewInstanceCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds a pageview which was created
        /// </summary>
        public readonly RadPageViewElement PageViewElement;
        /// <summary>
        /// .ctor
        /// </summary>
        public PageViewInstanceCreatedEventArgs(RadPageViewElement pageViewElement)
        {
            this.PageViewElement = pageViewElement;
        }
    }
    #region SplitterElementStateManager

    [ComVisible(false)]
    public class SplitterElementStateManager : ItemStateManagerFactory
    {
        /// <summary>
        /// Create the enabled links state
        /// </summary>
        protected override StateNodeBase CreateEnabledStates()
        {
            CompositeStateNode baseState = new CompositeStateNode("Base States");

            // The state name must match the string given to AddDefaultVisibleState below, or the
            // default visual state will not resolve.
            StateNodeBase vertical = new StateNodeWithCondition("IsVertical", new SimpleCondition(SplitterElement.IsVerticalProperty, true));
            baseState.AddState(vertical);

            return baseState;
        }

        /// <summary>
        /// Add the default VisState - used when the enabled state is active
        /// </summary>
        protected override void AddDefaultVisibleStates(ItemStateManager sm)
        {
            sm.AddDefaultVisibleState("IsVertical");
        }
    }

    #endregion

    #region SplitterLayoutStateManager

    /// <summary>
    /// Used to determine which visual state is active.
    /// Each <see cref="IItemStateManagerFactory"/> implementor determines where to use each state
    /// of the <see cref="StateNodeBase"/> tree. Some of the states includes base states (for enabled,
    /// disabled etc), layout - depends on the layout of the element, type of the element, context 
    /// (like DropDownMenu) and customized states that is used to provide custom look for elements.
    /// </summary>
    [ComVisible(false)]
    public class SplitterLayoutStateManager : ItemStateManagerFactory
    {
        /// <summary>
        /// Create the enabled links state
        /// </summary>
        protected override StateNodeBase CreateEnabledStates()
        {
            CompositeStateNode baseState = new CompositeStateNode("Base States");

            // This is the same state tree as SplitterElementStateManager, keyed on
            // SplitterElementLayout's IsVerticalProperty instead of SplitterElement's.
            StateNodeBase vertical = new StateNodeWithCondition("IsVertical", new SimpleCondition(SplitterElementLayout.IsVerticalProperty, true));
            baseState.AddState(vertical);

            return baseState;
        }

        /// <summary>
        /// Add the default VisState - used when the enabled state is active
        /// </summary>
        protected override void AddDefaultVisibleStates(ItemStateManager sm)
        {
            sm.AddDefaultVisibleState("IsVertical");
        }
    }

    #endregion



    /// <summary>
    /// Represents event args that will have page as property and the old and new page indexes
    /// </summary>
    [ComVisible(false)]
    public class RadPageViewIndexChangedEventArgs : RadPageViewEventArgs
    {
        /// <summary>
        /// Both indexes are stored as given, without any range check.
        /// </summary>
        int oldIndex, newIndex;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="page">page</param>
        /// <param name="oldIndex">Old page index</param>
        /// <param name="newIndex">New page index</param>
        public RadPageViewIndexChangedEventArgs(RadPageViewPage page, int oldIndex, int newIndex)
            : base(page)
        {
            this.oldIndex = oldIndex;
            this.newIndex = newIndex;
        }

        /// <summary>
        /// Old page index
        /// </summary>
        public int OldIndex
        {
            get
            {
                return this.oldIndex;
            }
        }

        /// <summary>
        /// New page index
        /// </summary>
        public int NewIndex
        {
            get
            {
                return this.newIndex;
            }
        }
    }

    /// <summary>
    /// Represents event args that will have page as property and ability to cancel events
    /// </summary>
    [ComVisible(false)]
    public class RadPageViewCancelEventArgs : RadPageViewEventArgs
    {
        /// <summary>
        /// Not canceled unless a handler sets it.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="page">page</param>
        public RadPageViewCancelEventArgs(RadPageViewPage page)
            : base(page)
        {
        }

        /// <summary>
        /// Gets or sets whether event is canceled
        /// </summary>
        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
                this.cancel = value;
            }
        }
    }

    /// <summary>
    /// Represents event args that will have page as property and ability to cancel events
    /// </summary>
    [ComVisible(false)]
    public class RadPageViewIndexChangingEventArgs : RadPageViewCancelEventArgs
    {
        /// <summary>
        /// Holds new index which will selected if event is not canncelled
        /// </summary>
        int newIndex = 0;
        /// <summary>
        /// Current page index
        /// </summary>
        int currentIndex = 0;
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="page">page</param>
        /// <param name="newIndex">Index which will be set to the PageView.SelectedIndex property</param>
        public RadPageViewIndexChangingEventArgs(RadPageViewPage page, int newIndex, int currentIndex)
            : base(page)
        {
            this.newIndex = newIndex;
            this.currentIndex = currentIndex;
        }

        /// <summary>
        /// Gets the current page index
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return this.currentIndex;
            }
        }

        /// <summary>
        /// Gets or sets the index of the page which will be selected
        /// Toggle that index will cancel that event and try to select new index again
        /// </summary>
        public int NewIndex
        {
            get
            {
                return this.newIndex;
            }
            // Handlers may change this to send the selection to a different page than the one
            // requested.
            set
            {
                this.newIndex = value;
            }
        }

    }
}

// Stand-in for the Telerik element tree: RadElement, RootRadElement, BorderPrimitive and the group box and panel elements.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Whether an element takes part in layout and painting.
    /// </summary>
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    /// <summary>
    /// How a border primitive draws its sides.
    /// </summary>
    public enum BorderBoxStyle
    {
        SingleBorder,
        FourBorders,
        OuterInnerBorders
    }

    /// <summary>
    /// One node of a control's element tree. The stand-in controls paint themselves through
    /// WinForms, so the values set here are kept and read back but change no painting.
    /// </summary>
    public class RadElement
    {
        #region Fields

        private readonly List<RadElement> m_Children = new List<RadElement>();

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the element with the given children, in index order.
        /// </summary>
        public RadElement(params RadElement[] children)
        {
            m_Children.AddRange(children);
            Visibility = ElementVisibility.Visible;
            Enabled = true;
        }

        #endregion

        #region Properties

        public string Name { get; set; }

        public Padding Padding { get; set; }

        public ElementVisibility Visibility { get; set; }

        public bool StretchHorizontally { get; set; }

        public bool StretchVertically { get; set; }

        public bool Enabled { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the child at index; an index out of range throws.
        /// </summary>
        public RadElement GetChildAt(int index)
        {
            return m_Children[index];
        }

        #endregion
    }

    /// <summary>
    /// The top element of a control's tree.
    /// </summary>
    public class RootRadElement : RadElement
    {
        public RootRadElement(params RadElement[] children)
            : base(children)
        {
        }

        public Rectangle ControlBounds { get; set; }

        public bool ApplyShapeToControl { get; set; }
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>
    /// The border of an element, as a set of widths and a box style.
    /// </summary>
    public class BorderPrimitive : RadElement
    {
        public BorderBoxStyle BoxStyle { get; set; }

        public float Width { get; set; }

        public float LeftWidth { get; set; }

        public float TopWidth { get; set; }

        public float RightWidth { get; set; }

        public float BottomWidth { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Primitives;

    /// <summary>
    /// The main element of a RadGroupBox; child 1 is its border.
    /// </summary>
    public class RadGroupBoxElement : RadElement
    {
        public RadGroupBoxElement()
            : base(new RadElement(), new BorderPrimitive())
        {
        }
    }

    /// <summary>
    /// The main element of a RadPanel; child 1 is its border.
    /// </summary>
    public class RadPanelElement : RadElement
    {
        public RadPanelElement()
            : base(new RadElement(), new BorderPrimitive())
        {
        }

        public string Text { get; set; }
    }
}

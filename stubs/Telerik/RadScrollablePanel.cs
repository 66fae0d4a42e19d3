// Stand-in for the Telerik scrollable panel (RadScrollablePanel): a WinForms Panel holding a scrolling PanelContainer.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A panel that fills itself with PanelContainer, an auto-scrolling panel. Controls added to
    /// the panel itself go into PanelContainer too, so everything scrolls together, and
    /// AutoScrollPosition is the container's.
    /// </summary>
    public class RadScrollablePanel : Panel, ISupportInitialize
    {
        #region Fields

        private readonly Panel m_PanelContainer = new Panel();
        private readonly RootRadElement m_RootElement =
            new RootRadElement(new RadElement(new RadElement(), new BorderPrimitive()));

        #endregion

        #region Constructor

        public RadScrollablePanel()
        {
            m_PanelContainer.AutoScroll = true;
            m_PanelContainer.Dock = DockStyle.Fill;
            Controls.Add(m_PanelContainer);
        }

        #endregion

        #region Properties

        public Panel PanelContainer
        {
            get { return m_PanelContainer; }
        }

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        /// <summary>
        /// The scroll position of PanelContainer, where the content lies.
        /// </summary>
        public new Point AutoScrollPosition
        {
            get { return m_PanelContainer.AutoScrollPosition; }
        }

        #endregion

        #region Methods

        public RadElement GetChildAt(int index)
        {
            return m_RootElement.GetChildAt(index);
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new ContainerControlCollection(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        #region ContainerControlCollection

        /// <summary>
        /// Passes every control but PanelContainer on to PanelContainer.
        /// </summary>
        private class ContainerControlCollection : Control.ControlCollection
        {
            private readonly RadScrollablePanel m_Owner;

            public ContainerControlCollection(RadScrollablePanel owner)
                : base(owner)
            {
                m_Owner = owner;
            }

            public override void Add(Control value)
            {
                if (value == m_Owner.m_PanelContainer)
                {
                    base.Add(value);
                }
                else
                {
                    m_Owner.m_PanelContainer.Controls.Add(value);
                }
            }
        }

        #endregion
    }
}

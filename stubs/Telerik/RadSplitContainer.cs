// Stand-in for the Telerik split container (RadSplitContainer, SplitPanel, SplitPanelSizeInfo): WinForms Panels laid out side by side.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// How a split panel takes its share of the container's width.
    /// </summary>
    public class SplitPanelSizeInfo
    {
        /// <summary>
        /// The part of an equal share that the panel gains (or, below 0, loses).
        /// </summary>
        public SizeF AutoSizeScale { get; set; }

        /// <summary>
        /// Pixels added to the panel's scaled share; moving the splitter changes it.
        /// </summary>
        public Size SplitterCorrection { get; set; }

        /// <summary>
        /// The panel is never made narrower than this.
        /// </summary>
        public Size MinimumSize { get; set; }
    }

    /// <summary>
    /// One panel of a RadSplitContainer.
    /// </summary>
    public class SplitPanel : Panel, ISupportInitialize
    {
        private readonly SplitPanelSizeInfo m_SizeInfo = new SplitPanelSizeInfo();
        private readonly RootRadElement m_RootElement = new RootRadElement();

        public SplitPanelSizeInfo SizeInfo
        {
            get { return m_SizeInfo; }
        }

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Lays its split panels out left to right over its full height, SplitterWidth apart. Each
    /// visible panel gets an equal share of the width, grown by its AutoSizeScale and moved by its
    /// SplitterCorrection, but not below its minimum; the other panels give up what that takes.
    /// Dragging a splitter moves the width between the two panels beside it.
    /// </summary>
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        #region Fields

        private readonly RootRadElement m_RootElement = new RootRadElement();
        private int m_SplitterWidth = 4;
        private int m_DragSplitter = -1;
        private int m_DragStartX;

        #endregion

        #region Constructor

        public RadSplitContainer()
        {
            Cursor = Cursors.VSplit;
        }

        #endregion

        #region Properties

        public RootRadElement RootElement
        {
            get { return m_RootElement; }
        }

        public int SplitterWidth
        {
            get { return m_SplitterWidth; }
            set
            {
                m_SplitterWidth = value;
                PerformLayout();
            }
        }

        #endregion

        #region Layout

        private List<SplitPanel> VisiblePanels()
        {
            List<SplitPanel> panels = new List<SplitPanel>();
            foreach (Control control in Controls)
            {
                SplitPanel panel = control as SplitPanel;
                if (panel != null && panel.Visible)
                {
                    panels.Add(panel);
                }
            }
            return panels;
        }

        private float Share(int count)
        {
            return (ClientSize.Width - m_SplitterWidth * (count - 1)) / (float)count;
        }

        private int[] PanelWidths(List<SplitPanel> panels)
        {
            int count = panels.Count;
            int available = ClientSize.Width - m_SplitterWidth * (count - 1);
            float share = Share(count);
            int[] widths = new int[count];
            bool[] atMinimum = new bool[count];
            int total = 0;
            int free = 0;
            for (int i = 0; i < count; i++)
            {
                SplitPanelSizeInfo info = panels[i].SizeInfo;
                widths[i] = (int)Math.Round(share * (1 + info.AutoSizeScale.Width)) + info.SplitterCorrection.Width;
                if (widths[i] <= info.MinimumSize.Width)
                {
                    widths[i] = info.MinimumSize.Width;
                    atMinimum[i] = true;
                }
                else
                {
                    free++;
                }
                total += widths[i];
            }

            // What the widths miss or overrun is split among the panels above their minimum; the
            // last of them takes the rounding rest.
            int difference = available - total;
            for (int i = 0; i < count && free > 0; i++)
            {
                if (!atMinimum[i])
                {
                    int part = difference / free;
                    widths[i] = Math.Max(0, widths[i] + part);
                    difference -= part;
                    free--;
                }
            }
            return widths;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<SplitPanel> panels = VisiblePanels();
            if (panels.Count == 0)
            {
                return;
            }

            int[] widths = PanelWidths(panels);
            int x = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                panels[i].SetBounds(x, 0, widths[i], ClientSize.Height);
                x += widths[i] + m_SplitterWidth;
            }
        }

        #endregion

        #region Splitter dragging

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            List<SplitPanel> panels = VisiblePanels();
            for (int i = 0; i + 1 < panels.Count; i++)
            {
                if (e.Button == MouseButtons.Left && e.X >= panels[i].Right && e.X < panels[i + 1].Left)
                {
                    m_DragSplitter = i;
                    m_DragStartX = e.X;
                }
            }
        }

        /// <summary>
        /// Moves the dragged splitter by setting the corrections of the panels on both sides, as
        /// far as neither goes below its minimum.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            List<SplitPanel> panels = VisiblePanels();
            if (m_DragSplitter < 0 || m_DragSplitter + 1 >= panels.Count)
            {
                return;
            }

            SplitPanel left = panels[m_DragSplitter];
            SplitPanel right = panels[m_DragSplitter + 1];
            int delta = e.X - m_DragStartX;
            int leftWidth = left.Width + delta;
            int rightWidth = right.Width - delta;
            if (delta == 0 || leftWidth < left.SizeInfo.MinimumSize.Width || rightWidth < right.SizeInfo.MinimumSize.Width)
            {
                return;
            }

            float share = Share(panels.Count);
            left.SizeInfo.SplitterCorrection = new Size(leftWidth - (int)Math.Round(share * (1 + left.SizeInfo.AutoSizeScale.Width)), 0);
            right.SizeInfo.SplitterCorrection = new Size(rightWidth - (int)Math.Round(share * (1 + right.SizeInfo.AutoSizeScale.Width)), 0);
            m_DragStartX = e.X;
            PerformLayout();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_DragSplitter = -1;
        }

        #endregion

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

/*
 * A MetroPanel whose removal helpers take a child out of the panel and then dispose it, so callers
 * need not release removed controls themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MetroFramework.Controls;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test
{
    public class TestPanel : MetroPanel
    {
        public TestPanel()
            : base()
        {
        }

        public void RemoveControlAt(int i)
        {
            // An index equal to or beyond the control count is skipped without error, and nothing
            // is removed or disposed.
            if (i < Controls.Count)
            {
                Control controlAtIndex = Controls[i];
                Controls.RemoveAt(i);
                controlAtIndex.Dispose();
            }
        }

        public void RemoveControl(Control control)
        {
            Controls.Remove(control);
            control.Dispose();
        }
    }
}

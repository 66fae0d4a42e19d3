/*
 * Test component contract: ICloneable's Clone returns object, so callers must cast; click handlers
 * arrive as a delegate list.
 */
using System;
using System.Collections.Generic;


namespace telvarel.FlowLab.Gui.Test.Elements
{
    public enum TestMode
    {
        Test,
        Preview,
        Run
    }

    public interface TestComponentIfc : ICloneable
    {
        void AddClickHandler(List<TestComponentManager.OnMenuItemClicked> onMenuItemClicks);
    }
}

using Telerik.WinControls.Styles;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Represents the factory that creates state managers for the gantt view base. This class is used internally by gantt view.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RadGanttViewBaseStateManager : ItemStateManagerFactory
    {
    }

    /// <summary>
    /// Builds the state tree for gantt task elements, holding a single "Selected" state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GanttGraphicalViewBaseTaskElementStateManager : RadGanttViewBaseStateManager
    {
        protected override StateNodeBase CreateSpecificStates()
        {
            // This state is active only while SelectedProperty holds true; any other value leaves
            // it inactive.
            StateNodeWithCondition selectedState = new StateNodeWithCondition("Selected", new SimpleCondition(GanttGraphicalViewBaseTaskElement.SelectedProperty, true));
            CompositeStateNode root = new CompositeStateNode("Gantt view base task element states");
            root.AddState(selectedState);
            return root;
        }

        protected override ItemStateManagerBase CreateStateManager()
        {
            ItemStateManagerBase manager = base.CreateStateManager();
            // The name must exactly match the state node created in CreateSpecificStates.
            manager.AddDefaultVisibleState("Selected");
            return manager;
        }
    }
}

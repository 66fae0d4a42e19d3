using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// Timer, which counts down from a time, which was specified in the test xml-file
    /// It can be used to wait for a specific time during the execution test
    /// </summary>
    public partial class TestCountdownTimer : TestComponentUserControl
    {
        /// <summary>
        /// Gets a reference to the minute-TextBox
        /// </summary>
        public TextBox Minutes
        {
            get { return countdownTimer.Minutes; }
        }
        /// <summary>
        /// Gets a reference to the seconds-TextBox
        /// </summary>
        public TextBox Seconds
        {
            get { return countdownTimer.Seconds; }
        }
        /// <summary>
        /// Constructor of the <see cref="TestCountdownTimer"/>
        /// </summary>
        public TestCountdownTimer(TestMode testMode)
        {
            InitializeComponent();

            TestComponentManager = new TestComponentManager(testMode, this);

            // The inner timer is set up for the given mode. DisableBasedOnTestMode calls Init
            // again with the manager's current mode.
            countdownTimer.Init(testMode);

            // in edit mode and config mode just display, but do not allow manipulation
            if (testMode != TestMode.Test)
            {
                Controls.Remove(editButton);
            }
        }
        /// <summary>
        /// This function creates a deep copy of the current test
        /// </summary>
        /// <returns>A clone of the test</returns>
        public override object Clone()
        {
            // The copy is always built in Test mode, whatever mode this instance is in. So it
            // keeps its edit button.
            TestCountdownTimer clone = new TestCountdownTimer(TestMode.Test);

            // Only the minutes and seconds text is carried over.
            clone.Minutes.Text = Minutes.Text;
            clone.Seconds.Text = Seconds.Text;

            return clone;
        }
        /// <summary>
        /// Enable the timer if the actual mode is test otherwise disable the timer
        /// </summary>
        protected override void DisableBasedOnTestMode()
        {
            base.DisableBasedOnTestMode();
            countdownTimer.Init(TestComponentManager.TestMode);
        }
    }
}

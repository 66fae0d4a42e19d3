using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Properties;

namespace telvarel.FlowLab.Gui.Test
{
    /// <summary>
    /// The "+" between and after the test steps. Its Button is the clickable part; the button's
    /// Parent is this control, so a click handler finds where to insert.
    /// </summary>
    public class AddButton : UserControl
    {
        private Button button;

        public AddButton()
        {
            button = new Button();
            button.BackgroundImage = Resources.add_component;
            button.BackgroundImageLayout = ImageLayout.Zoom;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Location = new Point(0, 0);
            button.Name = "button";
            button.Size = new Size(20, 20);

            BackColor = SystemColors.Window;
            Controls.Add(button);
            Name = "AddButton";
            Size = new Size(20, 20);
        }

        public Button Button
        {
            get { return button; }
        }
    }
}

/*
 * Shows one of three device-specific help panels, or a localized disconnected label, depending on
 * the device type reported each time the shared DeviceProxy switches agents. The constructor runs
 * InitializeComponent before subscribing because the handler touches the designer-created
 * controls. Every panel and the label start hidden, so nothing is shown until the first agent
 * change arrives.
 */
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using MetroFramework;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Help
{
    public partial class HelpUserControl : UserControl
    {
        public HelpUserControl()
        {
            InitializeComponent();
            DeviceProxy dev = DeviceProxy.GetInstance();
            dev.DeviceAgentChanged += OnDeviceAgentChanged;
        }
        void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // Each branch sets the visibility of all four controls, so exactly one of them is
            // shown afterwards.
            if (newAgent.DeviceType == DeviceType.FlowAnalyser)
            {
                m_helpFlowAnalyserUserControl.Visible = true;
                helpCitrexUserControl1.Visible = false;
                helpFlowAnalyserProUserControl.Visible = false;
                m_LabelNoDevice.Visible = false;
            }
            else if (newAgent.DeviceType == DeviceType.Citrex)
            {
                helpCitrexUserControl1.Visible = true;
                m_helpFlowAnalyserUserControl.Visible = false;
                helpFlowAnalyserProUserControl.Visible = false;
                m_LabelNoDevice.Visible = false;
            }
            else if (newAgent.DeviceType == DeviceType.PF300Pro)
            {
                helpCitrexUserControl1.Visible = false;
                m_helpFlowAnalyserUserControl.Visible = false;
                helpFlowAnalyserProUserControl.Visible = true;
                m_LabelNoDevice.Visible = false;
            }
            else
            {
                m_helpFlowAnalyserUserControl.Visible = false;
                helpCitrexUserControl1.Visible = false;
                helpFlowAnalyserProUserControl.Visible = false;
                // The text is fetched at the moment of the switch, so it follows the language
                // active then.
                m_LabelNoDevice.Text = LanguageResourceManager.GetInstance().GetString("Disconnected");
                m_LabelNoDevice.Visible = true;
            }
        }
    }
}

/*
 * Shows the devices it is given in a three-column list sorted by connection type, lets the user
 * pick one, and stores the pick as DeviceToConnect on the shared DeviceProxy. The Connect button
 * and a double-click both run SetSelectionOnDeviceController and then dispose the form. A close by
 * the user instead stores an empty DeviceDetails. When ConnectImmediatly is true, whichever device
 * was stored, even the empty one, is passed straight to Connect. Refresh rebuilds the list from a
 * new device search.
 */
using System.Collections.Generic;
using System.Linq;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using System;
using System.IO.Ports;
using telvarel.FlowLab.Helper;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui
{
    using telvarel.FlowLab.Settings;

    public class ChooseDeviceForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Sorted copy of the devices, in the same order as the list view rows, so a row's
        /// SelectedIndex indexes straight into this list.
        /// </summary>
        private List<DeviceDetails> m_deviceList;
        private readonly DeviceProxy m_deviceProxy;
        private readonly LanguageResourceManager m_resourceManager;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadListView listViewDevices;
        private Telerik.WinControls.UI.RadButton refreshButton;
        private Telerik.WinControls.UI.RadLabel lblDescriptionMultipleDevices;
        private Telerik.WinControls.UI.RadButton connectButton;
        private System.Windows.Forms.PictureBox pictureLogo;

        public bool ConnectImmediatly
        {
            get; private set;
        }

        public ChooseDeviceForm(List<DeviceDetails> deviceList, bool connectImmediatly)
        {
            ConnectImmediatly = connectImmediatly;
            // The controls must exist before UpdateStrings and UpdateDeviceList touch them, so
            // this call has to come first.
            InitializeComponent();
            m_deviceProxy = DeviceProxy.GetInstance();
            m_resourceManager = LanguageResourceManager.GetInstance();
            UpdateStrings();
            UpdateDeviceList(deviceList);
        }

        private void UpdateStrings()
        {
            Text = m_resourceManager.GetString("FlowLab") + " " +
                   m_resourceManager.GetString("DeviceSelection");

            lblDescriptionMultipleDevices.Text = m_resourceManager.GetString("MultipleDevicesDescription");
            refreshButton.Text = m_resourceManager.GetString("Refresh");
            connectButton.Text = m_resourceManager.GetString("Connect");

            // The keys "Column 0" to "Column 2" must match the column names created in
            // InitializeComponent, or the lookup finds no column.
            listViewDevices.Columns["Column 0"].HeaderText= m_resourceManager.GetString("DeviceType");
            listViewDevices.Columns["Column 1"].HeaderText = m_resourceManager.GetString("ConnectionType");
            listViewDevices.Columns["Column 2"].HeaderText = m_resourceManager.GetString("Details");
        }

        private void UpdateDeviceList(List<DeviceDetails> deviceList)
        {
            // Rows are added in this sorted order, so row i always describes m_deviceList[i]; an
            // empty input adds no rows and selects nothing.
            m_deviceList = deviceList.OrderBy(o => o.ConnectionType).ToList();
            foreach (var item in m_deviceList)
            {
                var t = new Telerik.WinControls.UI.ListViewDataItem();
                listViewDevices.Items.Add(t);

                if (item.ConnectionType == ConnectionType.UsbFtdiGeneric)
                {
                    // Generic FTDI devices get this fixed label in place of their DeviceName.
                    t["Column 0"] = "FTDI Device";
                }
                else
                {
                    t["Column 0"] = item.DeviceName;
                }

                // Both USB kinds share the label "USB", BluetoothWelvirel shows "Bluetooth", and
                // any other connection type falls to "Other".
                switch (item.ConnectionType)
                {
                    case ConnectionType.UsbWelvirel:
                    case ConnectionType.UsbFtdiGeneric:
                        t["Column 1"] = "USB";
                        break;
                    case ConnectionType.BluetoothWelvirel:
                        t["Column 1"] = "Bluetooth";
                        break;
                    default:
                        t["Column 1"] = "Other";
                        break;
                }

                t["Column 2"] = item.ConnectionIdentifier;
            }

            if (listViewDevices.Items.Count > 0)
            {
                // Preselecting the first row lets Connect or Enter pick the first sorted device
                // without a click.
                listViewDevices.SelectedItem = listViewDevices.Items[0];
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // UpdateDeviceList only appends rows, so the old rows are cleared first to keep rows
            // and m_deviceList aligned.
            listViewDevices.Items.Clear();
            UpdateDeviceList(m_deviceProxy.SearchAllAvailableDevices());
        }

        private void startFlowLabButton_Click(object sender, EventArgs e)
        {
            SetSelectionOnDeviceController();
            Dispose(true);
        }

        private void ChooseDeviceForm_FormClosing(object sender, FormClosingEventArgs eventArgs)
        {
            // Only closes the user starts reset the choice to an empty DeviceDetails, meaning "no
            // device".
            if (eventArgs.CloseReason == CloseReason.UserClosing)
            {
                m_deviceProxy.DeviceToConnect = new DeviceDetails(DeviceType.None, ConnectionType.None, "");
                if (ConnectImmediatly)
                {
                    m_deviceProxy.Connect(m_deviceProxy.DeviceToConnect);
                }
            }
        }

        private void OnItemMouseDoubleClick(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            SetSelectionOnDeviceController();
            Dispose(true);
        }

        private void SetSelectionOnDeviceController()
        {
            int index = listViewDevices.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, so the bounds check sends that case to
            // the empty DeviceDetails branch.
            if ((listViewDevices.Items.Count > 0) && (index >= 0) && (index < m_deviceList.Count))
            {
                // take the selected device, set it in the DeviceController
                var item = m_deviceList[listViewDevices.SelectedIndex];
                m_deviceProxy.DeviceToConnect = item;
            }
            else
            {
                m_deviceProxy.DeviceToConnect = new DeviceDetails(DeviceType.None, ConnectionType.None, "");
            }
            if (ConnectImmediatly)
            {
                m_deviceProxy.Connect(m_deviceProxy.DeviceToConnect);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and names the three columns. Because connectButton is the
        /// AcceptButton, Enter runs the same handler as clicking Connect.
        /// </summary>
        private void InitializeComponent()
        {
            var deviceTypeColumn = new Telerik.WinControls.UI.ListViewDetailColumn("Column 0", "DeviceType");
            var connectionTypeColumn = new Telerik.WinControls.UI.ListViewDetailColumn("Column 1", "ConnectionType");
            var detailsColumn = new Telerik.WinControls.UI.ListViewDetailColumn("Column 2", "Details");
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseDeviceForm));
            listViewDevices = new Telerik.WinControls.UI.RadListView();
            refreshButton = new Telerik.WinControls.UI.RadButton();
            lblDescriptionMultipleDevices = new Telerik.WinControls.UI.RadLabel();
            connectButton = new Telerik.WinControls.UI.RadButton();
            pictureLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(listViewDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(refreshButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblDescriptionMultipleDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(connectButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureLogo)).BeginInit();
            SuspendLayout();
            // 
            // listViewDevices
            // 
            listViewDevices.AllowEdit = false;
            listViewDevices.AllowRemove = false;
            deviceTypeColumn.HeaderText = "DeviceType";
            deviceTypeColumn.Width = 250F;
            connectionTypeColumn.HeaderText = "ConnectionType";
            connectionTypeColumn.Width = 150F;
            detailsColumn.HeaderText = "Details";
            detailsColumn.Width = 150F;
            listViewDevices.Columns.AddRange(new Telerik.WinControls.UI.ListViewDetailColumn[] {
                deviceTypeColumn,
                connectionTypeColumn,
                detailsColumn});
            listViewDevices.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            listViewDevices.ItemSpacing = -1;
            listViewDevices.Location = new System.Drawing.Point(23, 127);
            listViewDevices.Name = "listViewDevices";
            listViewDevices.SelectLastAddedItem = false;
            listViewDevices.Size = new System.Drawing.Size(545, 128);
            listViewDevices.TabIndex = 1;
            listViewDevices.Text = "radListView1";
            listViewDevices.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            listViewDevices.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(OnItemMouseDoubleClick);
            // 
            // refreshButton
            // 
            refreshButton.Location = new System.Drawing.Point(342, 95);
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new System.Drawing.Size(110, 24);
            refreshButton.TabIndex = 2;
            refreshButton.Text = "\"Refresh\"";
            refreshButton.Click += new EventHandler(refreshButton_Click);
            // 
            // lblDescriptionMultipleDevices
            // 
            lblDescriptionMultipleDevices.Location = new System.Drawing.Point(25, 59);
            lblDescriptionMultipleDevices.Name = "lblDescriptionMultipleDevices";
            lblDescriptionMultipleDevices.Size = new System.Drawing.Size(142, 18);
            lblDescriptionMultipleDevices.TabIndex = 4;
            lblDescriptionMultipleDevices.Text = "MultipleDevicesDescription";
            // 
            // connectButton
            // 
            connectButton.DialogResult = DialogResult.Cancel;
            connectButton.Location = new System.Drawing.Point(458, 95);
            connectButton.Name = "connectButton";
            connectButton.Size = new System.Drawing.Size(110, 24);
            connectButton.TabIndex = 5;
            connectButton.Text = "\"Connect\"";
            connectButton.Click += new EventHandler(startFlowLabButton_Click);
            // 
            // pictureLogo
            // 
            pictureLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureLogo.Image = Properties.Resources.peldedex;
            pictureLogo.Location = new System.Drawing.Point(28, 95);
            pictureLogo.Name = "pictureLogo";
            pictureLogo.Size = new System.Drawing.Size(139, 20);
            pictureLogo.TabIndex = 6;
            pictureLogo.TabStop = false;
            // 
            // ChooseDeviceForm
            // 
            AcceptButton = connectButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(584, 265);
            Controls.Add(pictureLogo);
            Controls.Add(connectButton);
            Controls.Add(lblDescriptionMultipleDevices);
            Controls.Add(refreshButton);
            Controls.Add(listViewDevices);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChooseDeviceForm";
            Resizable = false;
            Text = "FlowLab DeviceSelection";
            FormClosing += new FormClosingEventHandler(ChooseDeviceForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(listViewDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(refreshButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblDescriptionMultipleDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(connectButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureLogo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

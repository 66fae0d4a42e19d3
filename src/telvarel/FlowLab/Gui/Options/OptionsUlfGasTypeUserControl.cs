/*
 * A WinForms options page that lets the user pick one of five gas types with radio buttons in a
 * group box, and relays the choice to its presenter. The presenter is created through
 * InitializePresenter with this control as its view. The presenter pushes a gas into the view via
 * UpdateGas, and every toggle of a button flows back through RB_Gas_Click to
 * Presenter.GasTypeChanged. LoadStrings replaces the designer placeholder captions with localized
 * texts from m_resourceManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using telvarel.FlowLab.Model;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Options
{
  public class OptionsUlfGasTypeUserControl : BaseUserControlView<OptionsUlfGasTypePresenter>, OptionsUlfGasTypeViewIfc, OptionsViewIfc, ViewIfc
  {
    #region Windows Forms Designer generated code

    private System.ComponentModel.IContainer components;
    private RadGroupBox GB_Gas;
    private RadRadioButton RB_Gas_He;
    private RadRadioButton RB_Gas_Air;
    private RadRadioButton RB_Gas_N2o;
    private RadRadioButton RB_Gas_N2;
    private RadRadioButton RB_Gas_CO2;
    private CustomToolTip toolTip1;

    #endregion

    /// <summary> 
    /// Initialisiert ein neues Objekt der Klasse OptionsUlfGasTypeUserControl
    /// </summary>
    public OptionsUlfGasTypeUserControl():base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Initialize the Options Presenter
    /// </summary>
    /// <returns></returns>
    protected override OptionsUlfGasTypePresenter InitializePresenter()
    {
      // The presenter receives this control as its view, so its calls to UpdateGas and LoadStrings
      // land on the methods below.
      return new OptionsUlfGasTypePresenter(this);
    }

    public void LoadStrings(SoftwareFeatureAvailability softwareFeatures)
    {
      // These captions overwrite the placeholder names that InitializeComponent assigns as button
      // texts.
      GB_Gas.Text = m_resourceManager.GetString("Gastype");
      RB_Gas_Air.Text = m_resourceManager.GetString("Air");
      RB_Gas_N2o.Text = m_resourceManager.GetString("N2O");
      RB_Gas_He.Text = m_resourceManager.GetString("He");
      RB_Gas_N2.Text = m_resourceManager.GetString("N2");
      RB_Gas_CO2.Text = m_resourceManager.GetString("CO2");
    }

    public void UpdateDeviceSpecificFeatures(SoftwareFeatureAvailability softwareFeatures)
    {
    }

    /// <summary>
    /// Setzt den Gas-Typ, in dem der übergebene Gastyp gehighlightet wird.
    /// </summary>
    /// <param name="type"></param>
    public void UpdateGas(GasType type)
    {
      // Setting IsChecked raises ToggleStateChanged, which runs RB_Gas_Click, so a gas set here is
      // also reported back to the presenter. A value outside these five cases leaves the buttons
      // as they are.
      switch (type)
      {
        case GasType.Air:
          RB_Gas_Air.IsChecked = true;
          break;

        case GasType.N2O:
          RB_Gas_N2o.IsChecked = true;
          break;

        case GasType.He:
          RB_Gas_He.IsChecked = true;
          break;

        case GasType.N2:
          RB_Gas_N2.IsChecked = true;
          break;

        case GasType.CO2:
          RB_Gas_CO2.IsChecked = true;
          break;
      }
    }

    /// <summary>
    /// Wird aufgerufen, wenn eines der Radiobuttons durch Mouseklick geclickt wird
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void RB_Gas_Click(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
    {
      // The sender is ignored, and the buttons are tested in a fixed order, so the result is
      // whichever button is checked when the event fires. If none is checked, Air is reported as
      // the default.
      GasType type = GasType.Air;

      if (RB_Gas_Air.IsChecked)
      {
        type = GasType.Air;
      }
      else if (RB_Gas_N2o.IsChecked)
      {
        type = GasType.N2O;
      }
      else if (RB_Gas_He.IsChecked)
      {
        type = GasType.He;
      }
      else if (RB_Gas_N2.IsChecked)
      {
        type = GasType.N2;
      }
      else if (RB_Gas_CO2.IsChecked)
      {
        type = GasType.CO2;
      }
      // This runs for every ToggleStateChanged event of each of the five buttons, as wired in
      // InitializeComponent.
      Presenter.GasTypeChanged(type);
    }

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsGasTypeUserControl));
      this.GB_Gas = new Telerik.WinControls.UI.RadGroupBox();
      this.RB_Gas_He = new Telerik.WinControls.UI.RadRadioButton();
      this.RB_Gas_Air = new Telerik.WinControls.UI.RadRadioButton();
      this.RB_Gas_N2o = new Telerik.WinControls.UI.RadRadioButton();
      this.RB_Gas_N2 = new Telerik.WinControls.UI.RadRadioButton();
      this.RB_Gas_CO2 = new Telerik.WinControls.UI.RadRadioButton();
      this.toolTip1 = new CustomToolTip();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Gas)).BeginInit();
      this.GB_Gas.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_He)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_Air)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_N2o)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_N2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_CO2)).BeginInit();
      this.SuspendLayout();
      // 
      // GB_Gas
      // 
      this.GB_Gas.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.GB_Gas.Controls.Add(this.RB_Gas_He);
      this.GB_Gas.Controls.Add(this.RB_Gas_Air);
      this.GB_Gas.Controls.Add(this.RB_Gas_N2o);
      this.GB_Gas.Controls.Add(this.RB_Gas_N2);
      this.GB_Gas.Controls.Add(this.RB_Gas_CO2);
      this.GB_Gas.HeaderText = "GB_Gas";
      this.GB_Gas.Location = new System.Drawing.Point(3, 3);
      this.GB_Gas.Name = "GB_Gas";
      // 
      // GB_Gas.RootElement
      // 
      this.GB_Gas.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
      this.GB_Gas.Size = new System.Drawing.Size(752, 172);
      this.GB_Gas.TabIndex = 1;
      this.GB_Gas.TabStop = false;
      this.GB_Gas.Text = "GB_Gas";
      // 
      // RB_Gas_He
      // 
      this.RB_Gas_He.Location = new System.Drawing.Point(16, 144);
      this.RB_Gas_He.Name = "RB_Gas_He";
      this.RB_Gas_He.Size = new System.Drawing.Size(92, 18);
      this.RB_Gas_He.TabIndex = 7;
      this.RB_Gas_He.Text = "RB_Gas_He";
      this.RB_Gas_He.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RB_Gas_Click);
      // 
      // RB_Gas_Air
      // 
      this.RB_Gas_Air.Location = new System.Drawing.Point(16, 32);
      this.RB_Gas_Air.Name = "RB_Gas_Air";
      this.RB_Gas_Air.Size = new System.Drawing.Size(75, 18);
      this.RB_Gas_Air.TabIndex = 0;
      this.RB_Gas_Air.Text = "RB_Gas_Air";
      this.RB_Gas_Air.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RB_Gas_Click);
      // 
      // RB_Gas_N2o
      // 
      this.RB_Gas_N2o.Location = new System.Drawing.Point(16, 116);
      this.RB_Gas_N2o.Name = "RB_Gas_N2o";
      this.RB_Gas_N2o.Size = new System.Drawing.Size(145, 18);
      this.RB_Gas_N2o.TabIndex = 6;
      this.RB_Gas_N2o.Text = "RB_Gas_N2o";
      this.RB_Gas_N2o.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RB_Gas_Click);
      // 
      // RB_Gas_N2
      // 
      this.RB_Gas_N2.Location = new System.Drawing.Point(16, 60);
      this.RB_Gas_N2.Name = "RB_Gas_N2";
      this.RB_Gas_N2.Size = new System.Drawing.Size(76, 18);
      this.RB_Gas_N2.TabIndex = 11;
      this.RB_Gas_N2.Text = "RB_Gas_N2";
      this.RB_Gas_N2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RB_Gas_Click);
      // 
      // RB_Gas_CO2
      // 
      this.RB_Gas_CO2.Location = new System.Drawing.Point(16, 88);
      this.RB_Gas_CO2.Name = "RB_Gas_CO2";
      this.RB_Gas_CO2.Size = new System.Drawing.Size(83, 18);
      this.RB_Gas_CO2.TabIndex = 12;
      this.RB_Gas_CO2.Text = "RB_Gas_CO2";
      this.RB_Gas_CO2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RB_Gas_Click);
      // 
      // OptionsGasTypeUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.GB_Gas);
      this.Name = "OptionsGasTypeUserControl";
      this.Size = new System.Drawing.Size(790, 533);
      toolTip1.OwnerDraw = true;
      toolTip1.ShowAlways = true;
      ((System.ComponentModel.ISupportInitialize)(this.GB_Gas)).EndInit();
      this.GB_Gas.ResumeLayout(false);
      this.GB_Gas.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_He)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_Air)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_N2o)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_N2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RB_Gas_CO2)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Invokes the given delegate
    /// </summary>
    /// <param name="method">The Delegate method to invoke</param>
    /// <returns>The result from Invoke(method)</returns>
    object ViewIfc.Invoke(Delegate method)
    {
      // Control.Invoke runs the delegate on the thread that owns the control's handle and waits
      // for its result.
      return this.Invoke(method);
    }

    #endregion
  }
}

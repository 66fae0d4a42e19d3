/*
 * Keeps the gas options view in step with the inherited device settings. ViewLoaded and change
 * notifications read the gas ID, oxygen concentration and custom gas values and push them to
 * m_view. The view's handlers write the user's input back. Loading goes through the same change
 * handlers, so every load also writes the value it just read back to the settings, with the oxygen
 * value clamped and rounded again on the way.
 */
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Options
{
  public class OptionsGasTypePresenter : OptionsPresenterBase<OptionsGasTypeViewIfc>,SettingListenerIfc
  {
    public OptionsGasTypePresenter(OptionsGasTypeViewIfc view) : base(view)
    {

    }

    public override void ViewLoaded()
    {
      base.ViewLoaded();
      LoadGasType();
      LoadOxyConcentration();
      LoadGasCustomGas();
    }
    /// <summary>
    /// A density or viscosity change reloads nothing here. Only a viscosity coefficient change
    /// reloads the custom gas, and that reload reads all three values.
    /// </summary>
    public override void SettingChanged(object sender, string setting)
    {
      base.SettingChanged(sender,setting);
      switch (setting)
      {
        case "Gas_ID":
          LoadGasType();
          break;
        case "Gas_OxyConcentration":
          LoadOxyConcentration();
          break;
        case "Gas_CustomGasDensity":
        case "Gas_CustomGasViscosity":
          break;
        case "Gas_CustomGasViscosityCoefficient":
          LoadGasCustomGas();
          break;
      }
    }

    public void GasTypeChanged(GasType type)
    {
      m_deviceSettings.SetIntValue("Gas_ID",(int)type, true);
      m_view.UpdateGas(type);
    }

    /// <summary>
    /// The view's raw strings go into the CustomGas string properties. UpdateCustomGas then stores
    /// the object's numeric Density, Viscosity and ViscosityCoefficient and echoes its string forms
    /// to the view.
    /// </summary>
    public void CustomGasChanged(string densityStr,string viscosityStr,string coefficientStr)
    {
      Model.CustomGas customGas = new Model.CustomGas("OptionGasTypePresenter");
      customGas.DensityString = densityStr;
      customGas.ViscosityString = viscosityStr;
      customGas.ViscosityCoefficientString = coefficientStr;
      UpdateCustomGas(customGas);
    }

    /// <summary>
    /// Clamps to the range 0 to 100 before rounding, so 104.6 becomes 100 and -3 becomes 0. An
    /// in-range value such as 42.3 is rounded by getEuroRound to zero decimals and stored as 42.
    /// </summary>
    public void OxyConcentrationChanged(float newValue)
    {
      // rounding 
      if (newValue > 100)
      {
        newValue = 100;
      }
      if (newValue < 0)
      {
        newValue = 0;
      }

      int oxyConcentration = (int)GuiHelper.getEuroRound(newValue, 0);

      m_deviceSettings.SetIntValue("Gas_OxyConcentration", oxyConcentration, true); 
      m_view.UpdateOxyConcentration(oxyConcentration);
    }

    # region
    private void LoadGasType()
    {
      GasType gasId = (GasType) (m_deviceSettings.GetIntValue("Gas_ID")); 
      GasTypeChanged(gasId);
    }
    private void LoadOxyConcentration()
    {
      int OxyConcentration = m_deviceSettings.GetIntValue("Gas_OxyConcentration");
      // The stored int widens to float and passes through OxyConcentrationChanged, which clamps
      // and stores it again.
      OxyConcentrationChanged(OxyConcentration);
    }
    private void LoadGasCustomGas()
    {
      Model.CustomGas customGas = new Model.CustomGas("OptionGasTypePresenter");
      customGas.Density = m_deviceSettings.GetfloatValue("Gas_CustomGasDensity");
      customGas.Viscosity = m_deviceSettings.GetfloatValue("Gas_CustomGasViscosity");
      customGas.ViscosityCoefficient = m_deviceSettings.GetfloatValue("Gas_CustomGasViscosityCoefficient");
      UpdateCustomGas(customGas);
    }
    # endregion
    /// <summary>
    /// The floats are written with false as the third argument, while Gas_ID and the oxygen
    /// concentration pass true.
    /// </summary>
    private void UpdateCustomGas(Model.CustomGas customGas)
    {
      m_deviceSettings.SetfloatValue("Gas_CustomGasDensity", customGas.Density, false);
      m_deviceSettings.SetfloatValue("Gas_CustomGasViscosity", customGas.Viscosity, false);
      m_deviceSettings.SetfloatValue("Gas_CustomGasViscosityCoefficient", customGas.ViscosityCoefficient, false);
      m_view.UpdateCustomGas(customGas.DensityString,customGas.ViscosityString,customGas.ViscosityCoefficientString);
    }

  }
}

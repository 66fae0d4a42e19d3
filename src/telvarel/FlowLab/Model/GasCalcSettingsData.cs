/*
 * Models the gases for a gas-mixture calculator and saves them in session settings as strings of
 * fields separated by semicolons. CustomGas clamps density, viscosity and viscosity coefficient to
 * fixed ranges. Unless it is read-only, it loads and saves itself under "CustomGas_{id}".
 * CustomGasCalc adds a selected flag, a balance flag and an amount rounded to one decimal, stored
 * under "CustomGasCalc_{id}", and it loads or saves its gas before its own fields. CustomGasColl
 * is a singleton list created on first call: five built-in read-only gases, then ten editable
 * slots. CustomGasCalcColl wraps each of those gases in the same order, moves the balance gas's
 * amount so the selected amounts reach 100, and computes a mixture gas.
 */
using System;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Model
{
	public class CustomGas
	{
		private const char SETTINGS_SEPARATOR = ';';
		private const string SETTINGS_KEY_FORMAT = "CustomGas_{0}";
		
		/// <summary>
		/// Every numeric setter clamps to these bounds without reporting it: for example, Density =
		/// 12 stores 10, and Viscosity = -3 stores 0.
		/// </summary>
		private const float DENSITY_MIN = 0.0f;
		private const float DENSITY_MAX = 10.0f;
		private const float VISCOSITY_MIN = 0.0f;
		private const float VISCOSITY_MAX = 50.0f;
		private const float VISCOSITYCOEFFICIENT_MIN = -1.0f;
		private const float VISCOSITYCOEFFICIENT_MAX = 1.0f;

		private LanguageResourceManager m_resourceManager;
		private SettingsIfc m_SessionSettings;
		private SettingsIfc m_DeviceSettings;

		private string m_id;
		private string m_GasName;
		private float m_density;
		private float m_viscosity;
		private float m_viscosityCoefficient;
		private bool m_isReadOnly;

		/// <summary>
		/// Values go through the property setters, so they are clamped here too. Nothing is read
		/// from or written to settings.
		/// </summary>
		public static CustomGas create(string id, string gasName, float density, float viscosity, float viscosityCoefficient, bool isReadOnly)
		{
			CustomGas customGas = new CustomGas(id);
			customGas.GasName = gasName;
			customGas.Density = density;
			customGas.Viscosity = viscosity;
			customGas.ViscosityCoefficient = viscosityCoefficient;
			customGas.IsReadOnly = isReadOnly;
			return customGas;
		}

		/// <summary>
		/// IsReadOnly must be set before loading, because loadFromSettings does nothing for a
		/// read-only gas.
		/// </summary>
		public static CustomGas createFromSettings(string id, bool isReadOnly)
		{
			CustomGas customGas = new CustomGas(id);
			customGas.IsReadOnly = isReadOnly;
			customGas.loadFromSettings();
			return customGas;
		}

		/// <summary>
		/// Starts with an empty name, all values at zero and not read-only. The settings are not
		/// touched until loadFromSettings is called.
		/// </summary>
		public CustomGas(string id)
		{
			m_resourceManager = LanguageResourceManager.GetInstance();
			m_SessionSettings = SessionSettings.getInstance();
			m_DeviceSettings = DeviceSettings.GetInstance();
			m_id = id;
			m_GasName = string.Empty;
			m_density = 0.0f;
			m_viscosity = 0.0f;
			m_viscosityCoefficient = 0.0f;
			m_isReadOnly = false;
		}

		/// <summary>
		/// Each of the four fields is parsed on its own. A missing or unparsable field keeps the
		/// value the gas already had, and any failure rewrites the whole entry from the current
		/// values. For example, the stored "Gas A;1.2" gives name "Gas A" and density 1.2. Indexes
		/// 2 and 3 are out of range, so viscosity and coefficient stay at 0 and the entry is saved
		/// again with four fields.
		/// </summary>
		public void loadFromSettings()
		{
			if (!m_isReadOnly)
			{
				string strSetting = m_SessionSettings.GetStringValue(string.Format(SETTINGS_KEY_FORMAT, Id));
				
				// An empty stored string splits into one empty element, so the name becomes empty
				// and all three numeric parses fail, which triggers the rewrite.
				string[] strValues = strSetting.Split(SETTINGS_SEPARATOR);

				bool corrupt = false;
				try
				{
					GasName = strValues[0];
				}
				catch
				{
					corrupt = true;
				}
				try
				{
					// The parse uses the same NumberFormatInfo that updateSettings formats with,
					// so a saved value reads back the same way. The setter then clamps it.
					Density = Convert.ToSingle(strValues[1], m_SessionSettings.NumberFormatInfo);
				}
				catch
				{
					corrupt = true;
				}
				try
				{
					Viscosity = Convert.ToSingle(strValues[2], m_SessionSettings.NumberFormatInfo);
				}
				catch
				{
					corrupt = true;
				}
				try
				{
					ViscosityCoefficient = Convert.ToSingle(strValues[3], m_SessionSettings.NumberFormatInfo);
				}
				catch
				{
					corrupt = true;
				}

				if (corrupt)
				{
					updateSettings();
				}
			}
		}

		/// <summary>
		/// Writes name;density;viscosity;coefficient under the same key that loadFromSettings
		/// reads. Read-only gases are never written.
		/// </summary>
		public void updateSettings()
		{
			if (!m_isReadOnly)
			{
				string[] strValues = {
                        GasName,
                        Convert.ToString(Density, m_SessionSettings.NumberFormatInfo),
                        Convert.ToString(Viscosity, m_SessionSettings.NumberFormatInfo),
                        Convert.ToString(ViscosityCoefficient, m_SessionSettings.NumberFormatInfo)
					};

				string strSetting = string.Join(SETTINGS_SEPARATOR.ToString(), strValues);

				m_SessionSettings.SetStringValue(string.Format(SETTINGS_KEY_FORMAT, Id), strSetting, true);
			}
		}

		public string Id
		{
			get
			{
				return m_id;
			}
			set
			{
				m_id = value;
			}
		}

		public string GasName
		{
			get
			{
				return m_GasName;
			}
			set
			{
				m_GasName = value;
			}
		}

		/// <summary>
		/// A built-in gas has an empty name, so its caption comes from the language resources keyed
		/// by its id, such as "N2". An unnamed custom slot looks up its id, such as "Custom1", in
		/// the same way.
		/// </summary>
		public string GasNameTranslated
		{
			get
			{
				if (m_GasName.Length > 0)
				{
					return m_GasName;
				}
				else
				{
					return m_resourceManager.GetString(m_id);
				}
			}
		}

		public float Density
		{
			get
			{
				return m_density;
			}
			set
			{
				m_density = Math.Min(Math.Max(value, DENSITY_MIN), DENSITY_MAX);
			}
		}

		/// <summary>
		/// Formatting and parsing use the device-settings entry "Gas_CustomGasDensity". A parsed
		/// value still passes through the Density setter, so it is clamped.
		/// </summary>
		public string DensityString
		{
			get
			{
				return m_DeviceSettings.GetFloatValueString("Gas_CustomGasDensity", m_density);
			}
			set
			{
				Density = m_DeviceSettings.ParseFloat("Gas_CustomGasDensity", value, false);
			}
		}

		public float Viscosity
		{
			get
			{
				return m_viscosity;
			}
			set
			{
				m_viscosity = Math.Min(Math.Max(value, VISCOSITY_MIN), VISCOSITY_MAX);
			}
		}

		public string ViscosityString
		{
			get
			{
				return m_DeviceSettings.GetFloatValueString("Gas_CustomGasViscosity", m_viscosity);
			}
			set
			{
				Viscosity = m_DeviceSettings.ParseFloat("Gas_CustomGasViscosity", value, false);
			}
		}

		/// <summary>
		/// Unlike density and viscosity, this value may be negative, in the range -1 to 1.
		/// </summary>
		public float ViscosityCoefficient
		{
			get
			{
				return m_viscosityCoefficient;
			}
			set
			{
				m_viscosityCoefficient = Math.Min(Math.Max(value, VISCOSITYCOEFFICIENT_MIN), VISCOSITYCOEFFICIENT_MAX);
			}
		}

		public string ViscosityCoefficientString
		{
			get
			{
				return m_DeviceSettings.GetFloatValueString("Gas_CustomGasViscosityCoefficient", m_viscosityCoefficient);
			}
			set
			{
				ViscosityCoefficient = m_DeviceSettings.ParseFloat("Gas_CustomGasViscosityCoefficient", value, false);
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return m_isReadOnly;
			}
			set
			{
				m_isReadOnly = value;
			}
		}
	}

	/// <summary>
	/// Keeps the calculator state for one gas. The gas object is shared by reference with
	/// CustomGasColl, so changes made through CustomGas are seen in both places.
	/// </summary>
	public class CustomGasCalc
	{
		private const char SETTINGS_SEPARATOR = ';';
		private const string SETTINGS_KEY_FORMAT = "CustomGasCalc_{0}";

		private LanguageResourceManager m_resourceManager;
		private SettingsIfc m_SessionSettings;

		private CustomGas m_customGas;
		private bool m_isSelected;
		private bool m_isBalance;
		private decimal m_amount;
		
		public static CustomGasCalc createFromSettings(CustomGas customGas)
		{
			CustomGasCalc customGasCalc = new CustomGasCalc(customGas);
			customGasCalc.loadFromSettings();
			return customGasCalc;
		}

		public CustomGasCalc(CustomGas customGas)
		{
			m_resourceManager = LanguageResourceManager.GetInstance();
			m_SessionSettings = SessionSettings.getInstance();
			m_customGas = customGas;
			m_isSelected = false;
			m_isBalance = false;
			m_amount = 0.0m;
		}

		/// <summary>
		/// Reloads the wrapped gas first, then reads "True;False;12.5"-style state. Any missing or
		/// bad field keeps its current value and causes a full save, which also saves the gas.
		/// </summary>
		public void loadFromSettings()
		{
			CustomGas.loadFromSettings();

			string strSetting = m_SessionSettings.GetStringValue(string.Format(SETTINGS_KEY_FORMAT, CustomGas.Id));

			string[] strValues = strSetting.Split(SETTINGS_SEPARATOR);

			bool corrupt = false;
			try
			{
				IsSelected = bool.Parse(strValues[0]);
			}
			catch
			{
				corrupt = true;
			}
			try
			{
				IsBalance = bool.Parse(strValues[1]);
			}
			catch
			{
				corrupt = true;
			}
			try
			{
				Amount = decimal.Parse(strValues[2], m_SessionSettings.NumberFormatInfo);
			}
			catch
			{
				corrupt = true;
			}

			if (corrupt)
			{
				updateSettings();
			}
		}

		/// <summary>
		/// The gas is saved first (skipped if it is read-only). The calculator state is always
		/// written, including for built-in gases.
		/// </summary>
		public void updateSettings()
		{
			CustomGas.updateSettings();

			string[] strValues = {
                IsSelected.ToString(),
                IsBalance.ToString(),
                Amount.ToString(m_SessionSettings.NumberFormatInfo)
			};

			string strSetting = string.Join(SETTINGS_SEPARATOR.ToString(), strValues);

			m_SessionSettings.SetStringValue(string.Format(SETTINGS_KEY_FORMAT, CustomGas.Id), strSetting, true);
		}

		public CustomGas CustomGas
		{
			get
			{
				return m_customGas;
			}
			set
			{
				m_customGas = value;
			}
		}

		public bool IsSelected
		{
			get
			{
				return m_isSelected;
			}
			set
			{
				m_isSelected = value;
			}
		}

		public bool IsBalance
		{
			get
			{
				return m_isBalance;
			}
			set
			{
				m_isBalance = value;
			}
		}

		public decimal Amount
		{
			get
			{
				return m_amount;
			}
			set
			{
				// Math.Round on a decimal defaults to banker's rounding: 12.25 becomes 12.2 and
				// 12.35 becomes 12.4.
				m_amount = Math.Round(value, 1);
			}
		}
	}

	/// <summary>
	/// The list is untyped. CustomGasCalcColl casts each item to CustomGas while enumerating, so an
	/// object of any other type added here makes that cast throw.
	/// </summary>
	public class CustomGasColl : System.Collections.IList
	{
		#region singleton
		protected static CustomGasColl s_instance;
		public static CustomGasColl getInstance()
		{
			if (s_instance == null)
			{
				s_instance = new CustomGasColl();
			}

			return s_instance;
		}
		#endregion

		#region private members
		private System.Collections.ArrayList m_items;
		#endregion

		#region constructor and initialisation
		private CustomGasColl()
		{
			m_items = new System.Collections.ArrayList();
			init();
		}

		/// <summary>
		/// The order fixes the indexes: 0 to 4 are the built-in read-only gases with constant
		/// values, and 5 to 14 are the editable slots whose values come from session settings.
		/// </summary>
		private void init()
		{
			m_items.Add(CustomGas.create("N2", string.Empty, 1.164676f, 17.47f, 0.046f, true));
			m_items.Add(CustomGas.create("O2", string.Empty, 1.331411f, 20.25f, 0.0525f, true));
			m_items.Add(CustomGas.create("CO2", string.Empty, 1.842051f, 14.49f, 0.04825f, true));
			m_items.Add(CustomGas.create("He", string.Empty, 0.166316f, 19.98f, 0.04425f, true));
			m_items.Add(CustomGas.create("N2O", string.Empty, 1.842051f, 14.60f, 0.045f, true));
			m_items.Add(CustomGas.createFromSettings("Custom1", false));
			m_items.Add(CustomGas.createFromSettings("Custom2", false));
			m_items.Add(CustomGas.createFromSettings("Custom3", false));
			m_items.Add(CustomGas.createFromSettings("Custom4", false));
			m_items.Add(CustomGas.createFromSettings("Custom5", false));
			m_items.Add(CustomGas.createFromSettings("Custom6", false));
			m_items.Add(CustomGas.createFromSettings("Custom7", false));
			m_items.Add(CustomGas.createFromSettings("Custom8", false));
			m_items.Add(CustomGas.createFromSettings("Custom9", false));
			m_items.Add(CustomGas.createFromSettings("Custom10", false));
		}
		#endregion

		#region public properties and functions
		public bool IsReadOnly
		{
			get
			{
				return m_items.IsReadOnly;
			}
		}
		public object this[int index]
		{
			get
			{
				return m_items[index];
			}
			set
			{
				m_items[index] = value;
			}
		}

		public void RemoveAt(int index)
		{
			m_items.RemoveAt(index);
		}

		public void Insert(int index, object value)
		{
			m_items.Insert(index, value);
		}

		public void Remove(object value)
		{
			m_items.Remove(value);
		}

		public bool Contains(object value)
		{
			return m_items.Contains(value);
		}

		public void Clear()
		{
			m_items.Clear();
		}

		public int IndexOf(object value)
		{
			return m_items.IndexOf(value);
		}

		public int  Add(object value)
		{
			return m_items.Add(value);
		}
		#endregion

		#region ICollection Member

		public bool IsFixedSize
		{
			get
			{
				return m_items.IsFixedSize;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return m_items.IsSynchronized;
			}
		}

		public int Count
		{
			get
			{
				return m_items.Count;
			}
		}

		public void CopyTo(System.Array array, int index)
		{
			m_items.CopyTo(array, index);
		}

		public System.Object SyncRoot
		{
			get
			{
				return m_items.SyncRoot;
			}
		}

		#endregion

		#region IEnumerable Member

		public System.Collections.IEnumerator GetEnumerator()
		{
			return m_items.GetEnumerator();
		}

		#endregion
	}

	/// <summary>
	/// The first call to getInstance also creates the CustomGasColl singleton. One calculator entry
	/// is created per gas, in the same order, and each is loaded from settings at construction.
	/// </summary>
	public class CustomGasCalcColl : System.Collections.IList
	{
		#region singleton
		protected static CustomGasCalcColl s_instance;
		public static CustomGasCalcColl getInstance()
		{
			if (s_instance == null)
			{
				s_instance = new CustomGasCalcColl();
			}

			return s_instance;
		}
		#endregion

		#region private members
		private System.Collections.ArrayList m_items;
		private CustomGasColl m_customGasColl;
		#endregion

		#region constructor and initialisation
		private CustomGasCalcColl()
		{
			m_items = new System.Collections.ArrayList();
			m_customGasColl = CustomGasColl.getInstance();
			init();
		}

		private void init()
		{
			foreach (CustomGas customGas in m_customGasColl)
			{
				m_items.Add(CustomGasCalc.createFromSettings(customGas));
			}
		}
		#endregion
		
		#region public properties and functions

		/// <summary>
		/// Only the in-memory state is reset. Call updateSettings to save it.
		/// </summary>
		public void deselectAll()
		{
			foreach (CustomGasCalc customGasCalc in m_items)
			{
				customGasCalc.IsSelected = false;
				customGasCalc.IsBalance = false;
				customGasCalc.Amount = 0;
			}
		}

		/// <summary>
		/// The flag is set only if the matching gas is also selected, and every other gas is
		/// cleared. An id that is unknown or unselected leaves no balance gas; checkBalanceGas then
		/// picks the first selected gas.
		/// </summary>
		public void setBalanceGas(string id)
		{
			foreach (CustomGasCalc curGas in m_items)
			{
				if (curGas.CustomGas.Id == id && curGas.IsSelected)
				{
					curGas.IsBalance = true;
				}
				else
				{
					curGas.IsBalance = false;
				}
			}
		}

		/// <summary>
		/// Among selected gases, keeps the first one flagged as balance and clears any later ones.
		/// If none is flagged, the first selected gas in list order becomes the balance. Flags on
		/// unselected gases are not changed.
		/// </summary>
		public void checkBalanceGas()
		{
			CustomGasCalc firstSel = null;
			CustomGasCalc balSel = null;
			foreach (CustomGasCalc curGas in m_items)
			{
				if (curGas.IsSelected)
				{
					if (firstSel == null)
					{
						firstSel = curGas;
					}
					if (curGas.IsBalance)
					{
						if (balSel == null)
						{
							balSel = curGas;
						}
						else // only one should be true
						{
							curGas.IsBalance = false;
						}
					}
				}
			}
			if (balSel == null && firstSel != null)
			{
				firstSel.IsBalance = true;
			}
		}

		/// <summary>
		/// remaining sums all selected amounts, including the balance gas. If the others exceed
		/// 100, the balance is set to 0 and the others are capped in list order. Example: A=70,
		/// B=50, balance C=10 gives others=120, so C=0, A stays 70 and B becomes 30. Otherwise the
		/// balance takes the rest: A=30, B=20 gives C=50. Without a balance gas, nothing changes.
		/// </summary>
		public void checkAmount()
		{
			CustomGasCalc balSel = null;
			decimal remaining = 0;
			foreach (CustomGasCalc curGas in m_items)
			{
				if (curGas.IsSelected)
				{
					if (curGas.IsBalance)
					{
						balSel = curGas;
					}
					remaining = remaining + curGas.Amount;
				}
			}
			if (balSel != null)
			{
				if (remaining - balSel.Amount > 100)
				{
					balSel.Amount = 0;
					remaining = 0;
					foreach (CustomGasCalc curGas in m_items)
					{
						// The test uses the gas's amount before capping. Once the running total
						// reaches 100, every later selected gas is set to 0.
						if (curGas.IsSelected && remaining + curGas.Amount > 100)
						{
							curGas.Amount = 100 - remaining;
						}
						if (curGas.IsSelected)
						{
							remaining = remaining + curGas.Amount;
						}
					}
				}
				else
				{
					balSel.Amount = 100 - (remaining - balSel.Amount);
				}
			}
		}

		/// <summary>
		/// Called after the amount of gas id is edited. If the non-balance gases exceed 100, the
		/// edited gas is cut to what the others leave and the balance goes to 0. Example: edited
		/// A=60, B=50, balance C=5: A becomes 100-50=50 and C becomes 0. Otherwise the balance
		/// takes the rest. Nothing changes unless both the edited gas and a balance gas are
		/// selected.
		/// </summary>
		public void setAmount(string id)
		{
			CustomGasCalc curSel = null;
			CustomGasCalc balSel = null;
			decimal remaining = 0;
			foreach (CustomGasCalc curGas in m_items)
			{
				if (curGas.IsSelected)
				{
					if (curGas.IsBalance)
					{
						balSel = curGas;
					}
					if (curGas.CustomGas.Id == id)
					{
						curSel = curGas;
					}
					remaining = remaining + curGas.Amount;
				}
			}
			if (curSel != null && balSel != null)
			{
				if (remaining - balSel.Amount > 100)
				{
					curSel.Amount = 100 - (remaining - balSel.Amount - curSel.Amount);
					balSel.Amount = 0;
				}
				else
				{
					balSel.Amount = 100 - (remaining - balSel.Amount);
				}
			}
		}

		/// <summary>
		/// Density is the amount-weighted mean. Viscosity is a harmonic mean and the coefficient an
		/// arithmetic mean, both weighted by amount×density. Example: A (amount 50, density 1,
		/// viscosity 10, coefficient 0.02) and B (50, 3, 20, 0.06) give density 200/100=2,
		/// viscosity 200/(5+7.5)=16 and coefficient (1+9)/200=0.05. If nothing is selected or all
		/// amounts are zero, all three results are 0.
		/// </summary>
		public CustomGas calculateMixtureGas()
		{
			float amount = 0.0f;
			float amountDens = 0.0f;
			float amountTot = 0.0f;
			float amountDensTot = 0.0f;
			float amountTotVisc = 0.0f;
			float amountVisc = 0.0f;
			float amountTotViscCoeff = 0.0f;
			float amountViscCoeff = 0.0f;

			foreach (CustomGasCalc customGasCalc in m_items)
			{
				if (customGasCalc.IsSelected)
				{
					amount = (float)customGasCalc.Amount;
					amountDens = amount * customGasCalc.CustomGas.Density;
					amountTot = amountTot + amount;
					amountDensTot = amountDensTot + (amount * customGasCalc.CustomGas.Density);
					amountTotVisc = amountTotVisc + amountDens;
					amountTotViscCoeff = amountTotViscCoeff + (amountDens * customGasCalc.CustomGas.ViscosityCoefficient);
					// A gas with zero viscosity is left out of the viscosity mean, to avoid
					// dividing by zero. It still counts toward density and the coefficient.
					if (customGasCalc.CustomGas.Viscosity > 0.0f)
					{
						amountVisc = amountVisc + amountDens;
						amountViscCoeff = amountViscCoeff + (amountDens / customGasCalc.CustomGas.Viscosity);
					}
				}
			}

			float density;
			if (amountTot > 0.0f)
			{
				density = amountDensTot / amountTot;
			}
			else
			{
				density = 0.0f;
			}

			float viscosity;
			if (amountViscCoeff > 0.0f)
			{
				viscosity = amountVisc / amountViscCoeff;
			}
			else
			{
				viscosity = 0.0f;
			}

			float viscosityCoefficient;
			if (amountTotVisc != 0.0f)
			{
				viscosityCoefficient = amountTotViscCoeff / amountTotVisc;
			}
			else
			{
				viscosityCoefficient = 0.0f;
			}

			// create custom gas
			CustomGas mixedGas = CustomGas.create("Mixture", "Mixture", density, viscosity, viscosityCoefficient, false);

			return mixedGas;
		}

		public void loadFromSettings()
		{
			foreach (CustomGasCalc customGasCalc in m_items)
			{
				customGasCalc.loadFromSettings();
			}
		}

		/// <summary>
		/// Saves each calculator entry together with its gas. Read-only gases skip only the gas
		/// part.
		/// </summary>
		public void updateSettings()
		{
			foreach (CustomGasCalc customGasCalc in m_items)
			{
				customGasCalc.updateSettings();
			}
		}
		#endregion

		#region ICollection Member
		public bool IsReadOnly
		{
			get
			{
				return m_items.IsReadOnly;
			}
		}
		public object this[int index]
		{
			get
			{
				return m_items[index];
			}
			set
			{
				m_items[index] = value;
			}
		}

		public void RemoveAt(int index)
		{
			m_items.RemoveAt(index);
		}

		public void Insert(int index, object value)
		{
			m_items.Insert(index, value);
		}

		public void Remove(object value)
		{
			m_items.Remove(value);
		}

		public bool Contains(object value)
		{
			return m_items.Contains(value);
		}

		public void Clear()
		{
			m_items.Clear();
		}

		public int IndexOf(object value)
		{
			return m_items.IndexOf(value);
		}

		public int  Add(object value)
		{
			return m_items.Add(value);
		}
		#endregion
		#region ICollection Member

		public bool IsFixedSize
		{
			get
			{
				return m_items.IsFixedSize;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return m_items.IsSynchronized;
			}
		}

		public int Count
		{
			get
			{
				return m_items.Count;
			}
		}

		public void CopyTo(System.Array array, int index)
		{
			m_items.CopyTo(array, index);
		}

		public System.Object SyncRoot
		{
			get
			{
				return m_items.SyncRoot;
			}
		}

		#endregion
		#region IEnumerable Member

		public System.Collections.IEnumerator GetEnumerator()
		{
			return m_items.GetEnumerator();
		}

		#endregion
	}
}

/*
 * Holds one INI section's settings as a hashtable of strings and boxed values. Subclasses fill
 * per-key tables for defaults, ranges, decimal places, formats and device scaling through
 * InitFloatSetting. Typed getters insert the default for a key that is not yet loaded and register
 * it in m_keys, so a later SaveToFile writes it. Setters store a value and call every registered
 * listener through NotifySettingListener when the stored object changes. LoadFromFile() finds or
 * seeds the ini file, the path overload parses this class's section, CheckIniValues replaces
 * out-of-range values with defaults, and NotifyListeners fires for keys whose text changed; a
 * static first-start flag is shared by all subclasses.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings.Exceptions;
using telvarel.FlowLab.Debug;
namespace telvarel.FlowLab.Settings
{
	/// <summary>
	/// Each subclass supplies its section name and decides which keys count as custom for
	/// SaveToFile.
	/// </summary>
	public abstract class SettingsAbs : SettingsIfc
	{
		protected SettingsAbs()
		{
		}

		/// <summary>
		/// Number of decimal places ParseFloat rounds a key's value to.
		/// </summary>
		protected Hashtable m_decimalPlaces = new Hashtable();

		/// <summary>
		/// Default per key, returned as text by GetDefaultValue.
		/// </summary>
		protected Hashtable m_defaultValues = new Hashtable();

		/// <summary>
		/// Integer factor per key: SetFloatValueFromDevice divides by it and
		/// GetDeviceValueFromFloat multiplies by it.
		/// </summary>
		protected Hashtable m_deviceScale = new Hashtable();

		/// <summary>
		/// Key order used by SaveToFile and NotifyListeners; a key missing from this list is never
		/// saved or compared.
		/// </summary>
		protected ArrayList m_keys = new ArrayList();

		protected ArrayList m_listeners = new ArrayList();

		/// <summary>
		/// Upper bound per key; the runtime type of the boxed bound decides how CheckRange parses
		/// the stored value.
		/// </summary>
		protected Hashtable m_maxRange = new Hashtable();

		/// <summary>
		/// Lower bound per key, used only by ParseFloat when limitRange is set.
		/// </summary>
		protected Hashtable m_minRange = new Hashtable();
		/// <summary>
		/// Folder next to the executable that holds the seed ini copied on first run.
		/// </summary>
		public readonly static string INI_PATH_DEV = Application.StartupPath + "\\Ini\\";
		// Under Mono on Linux the common data folder (/usr/share) is writable by root only, so each user
		// keeps the settings in the own data folder (~/.local/share) there.
		public readonly static string COMMON_APPDATA_PATH = Environment.GetFolderPath(Environment.OSVersion.Platform == PlatformID.Unix ? Environment.SpecialFolder.LocalApplicationData : Environment.SpecialFolder.CommonApplicationData) + "\\FlowLab\\";
		public const string INI_FILENAME = "FlowLab.ini";
		public const string INI_FILENAME_OLDVERSION = "FlowLab.OldVersion.ini";
		const string CRLF = "\r\n";
		const string BR = "<br>";
		/// <summary>
		/// Invariant culture, so floats are written and read with '.' whatever the user's locale.
		/// </summary>
		protected NumberFormatInfo m_numberFormatInfo = CultureInfo.InvariantCulture.NumberFormat;
		protected LanguageResourceManager m_resourcemanager = LanguageResourceManager.GetInstance();

		/// <summary>
		/// Current values: text from the file, or boxed int and bool from the setters, which is why
		/// comparisons often go through ToString.
		/// </summary>
		protected Hashtable m_settings = new Hashtable();

		protected Hashtable m_valueFormat = new Hashtable();

		public const int FILTER_COUNTER = 5;
		/// <summary>
		/// Null until the first LoadFromFile() resolves it; static, so it is shared by every
		/// settings subclass.
		/// </summary>
		static bool? s_firstStart = null;

		public abstract string GetName();

		public abstract bool IsCustomSetting(string key);

		public NumberFormatInfo NumberFormatInfo
		{
			get { return this.m_numberFormatInfo; }
		}

		/// <summary>
		/// A key without a default gives "0".
		/// </summary>
		public string GetValueFormat(string key)
		{
			if (m_defaultValues.Contains(key))
			{
				return m_valueFormat[key].ToString();
			}
			else
			{
				return "0";
			}
		}

		/// <summary>
		/// "true", "1" and "yes" in any case give true; every other text, including the "0" default
		/// for unknown keys, gives false, and any exception also gives false.
		/// </summary>
		public bool GetBoolValue(String key)
		{
			String value;

			try
			{
				if (!this.m_settings.ContainsKey(key))
				{
					if (!this.m_keys.Contains(key))
					{
						this.m_keys.Add(key);
					}

					// The default is stored under the key, so the value is cached and written on
					// the next save.
					this.m_settings.Add(key, GetDefaultValue(key));
				}
				value = this.m_settings[key].ToString();
				value = value.ToUpper();

				return (value == "TRUE" | value == "1" | value == "YES");
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// When the stored text cannot be converted (for example "3.5"), the error is logged and
		/// the default parsed as an int is returned; the stored value stays unchanged.
		/// </summary>
		public virtual int GetIntValue(String key)
		{
			try
			{
				if (!this.m_settings.ContainsKey(key))
				{
					if (!this.m_keys.Contains(key))
					{
						this.m_keys.Add(key);
					}

					this.m_settings.Add(key, GetDefaultValue(key));
				}

				return Convert.ToInt32(this.m_settings[key]);
			}
			catch (System.Exception e)
			{
				Gui.ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Error3")
					+ key + "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), e);
				return Convert.ToInt32(GetDefaultValue(key));
			}
		}

		/// <summary>
		/// Unlike GetIntValue, a missing key is reported before its default is inserted.
		/// </summary>
		public float GetfloatValue(String key)
		{
			try
			{
				if (!this.m_settings.ContainsKey(key))
				{
					ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Inifile")
						+ ": " + key + "\n" + LanguageResourceManager.GetInstance().GetString("Error5")
						+ "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), null);
					if (!this.m_keys.Contains(key))
					{
						this.m_keys.Add(key);
					}
					this.m_settings.Add(key, GetDefaultValue(key));
				}
				// limitRange is false, so no clamping happens here; only the decimal-place
				// rounding in ParseFloat applies.
				return ParseFloat(key, m_settings[key].ToString(), false);
			}
			catch (System.Exception e)
			{
				ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Error3")
					+ key + "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), e);
				return Convert.ToSingle(GetDefaultValue(key), m_numberFormatInfo);
			}
		}

		/// <summary>
		/// Stored text is read as base 16 without a prefix, e.g. "ff" gives 255.
		/// </summary>
		public virtual uint GetHexValue(String key)
		{
			try
			{
				if (!this.m_settings.ContainsKey(key))
				{
					ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Inifile")
						+ ": " + key + "\n" + LanguageResourceManager.GetInstance().GetString("Error5")
						+ "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), null);
					if (!this.m_keys.Contains(key))
					{
						this.m_keys.Add(key);
					}
					this.m_settings.Add(key, GetDefaultValue(key));
				}

				return Convert.ToUInt32((String)this.m_settings[key], 16);
			}
			catch (System.Exception ex)
			{
				ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Error3")
					+ key + "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), ex);
				return Convert.ToUInt32(GetDefaultValue(key), 16);
			}
		}

		//this method does not notify SettingListener if the new value is equal to the old value
		public virtual void SetIntValue(String key, int intVal, bool notifyIfEqual = true)
		{
            // The old value from the file is text, so it is parsed into a boxed int; this lets a
            // new 5 compare equal to a stored "5" and raise no notification.
            object oldValue = m_settings[key];
            try
            {
                oldValue = int.Parse(m_settings[key].ToString());
            }
            catch (Exception ex)
            {
                // If the old value is not an integer, it stays as the original object and the
                // comparison below treats the value as changed.
                DebugOutput.WriteDebugException(ex, DebugLevel.Detail, "SettingFile Key:" + key + " is not an integer!");
            }

            this.m_settings[key] = intVal;

			if (!m_settings[key].Equals(oldValue) && notifyIfEqual)
			{
				this.NotifySettingListener(key);
			}

            
		}

		//this method does not notify SettingListener if the new value is equal to the old value
		public virtual void SetfloatValue(String key, float floatVal, bool notifyIfEqual = true)
		{
			// The value is stored as invariant text, so a new 1.5f equals a stored "1.5" and no
			// notification is raised.
			Object oldValue = m_settings[key];

			this.m_settings[key] = floatVal.ToString(this.m_numberFormatInfo);

			if (!m_settings[key].Equals(oldValue) && notifyIfEqual)
			{
				this.NotifySettingListener(key);
			}
		}

		/// <summary>
		/// Device integer to float, e.g. 512 with scale 1024 stores "0.5"; without a scale the
		/// integer is stored unchanged. Listeners are notified even when the value is the same.
		/// </summary>
		public void SetFloatValueFromDevice(String key, int deviceValue)
		{
			int maxFloatValue;
			float resultFlotValue;

			if (m_deviceScale.ContainsKey(key))
			{
				maxFloatValue = (int)m_deviceScale[key];
				resultFlotValue = (float)deviceValue / (float)maxFloatValue;
			}
			else
				resultFlotValue = deviceValue;

			this.m_settings[key] = resultFlotValue.ToString(this.m_numberFormatInfo);

			NotifySettingListener(key);
		}

		/// <summary>
		/// Reverse of SetFloatValueFromDevice: "0.5" times 1024 gives 512, rounded to 0 decimals by
		/// getEuroRound; any failure, including a missing key, returns 0.
		/// </summary>
		public int GetDeviceValueFromFloat(String key)
		{

			try
			{
				if (m_deviceScale.ContainsKey(key))
				{
					int maxDeviceRange = (int)m_deviceScale[key];
					return (int)Helper.GuiHelper.getEuroRound(Convert.ToSingle(m_settings[key], m_numberFormatInfo) * maxDeviceRange, 0);
				}
				else
					return (int)Helper.GuiHelper.getEuroRound(Convert.ToSingle(m_settings[key], m_numberFormatInfo), 0);

			}
			catch
			{
				return 0;
			}
		}

		//this method does not notify SettingListener if the new value is equal to the old value
		public virtual void SetHexValue(String key, uint hexVal, bool notifyIfEqual = true)
		{
			Object oldValue = m_settings[key];

			// Lowercase hex without a prefix, e.g. 255 becomes "ff", which GetHexValue reads back.
			this.m_settings[key] = hexVal.ToString("x");

			if (!m_settings[key].Equals(oldValue) && notifyIfEqual)
			{
				this.NotifySettingListener(key);
			}
		}

		//this method does not notify SettingListener if the new value is equal to the old value
		public virtual void SetBoolValue(String key, bool boolVal, bool notifyIfEqual = true)
		{
			Object oldValue = m_settings[key];

			// A boxed bool never equals the string text read from the file, so the first set after
			// loading always notifies.
			this.m_settings[key] = boolVal;

			if (!m_settings[key].Equals(oldValue) && notifyIfEqual)
			{
				this.NotifySettingListener(key);
			}
		}

		public String GetStringValue(String key)
		{
			String value;
			try
			{
				if (!this.m_settings.ContainsKey(key))
				{
					ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Inifile")
						+ ": " + key + "\n" + LanguageResourceManager.GetInstance().GetString("Error5")
						+ "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), null);
					if (!this.m_keys.Contains(key))
					{
						this.m_keys.Add(key);
					}
					this.m_settings.Add(key, GetDefaultValue(key));
				}
				//Convert the BR tag to \\r\\n
				value = Convert.ToString(this.m_settings[key]);
				// BR tags stored in the file become CRLF line breaks again for display.
				return value.Replace(BR, CRLF);
			}
            catch (System.Exception ex)
            {
                ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Error3")
					+ key + "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), ex);
                return Convert.ToString(GetDefaultValue(key));
            }
        }

		//Test is the key exists in the settings
		public bool GetKeyExist(string key)
		{
			return this.m_settings.ContainsKey(key);
		}

		//this method does not notify SettingListener if the new value is equal to the old value
		public virtual void SetStringValue(String key, String stringVal, bool notifyIfEqual = true)
		{
			Object oldValue = m_settings[key]; ;
			//Convert the \\r\\n (\\n from a text box under Mono) to BR tags. (Br tag can be displayed correct in ini file)
			this.m_settings[key] = stringVal.Replace(CRLF, BR).Replace("\n", BR);

			if (!m_settings[key].Equals(oldValue) && notifyIfEqual)
			{
				NotifySettingListener(key);
			}
		}

		/// <summary>
		/// Writes a "[name]" header, then key=value for each key in m_keys that has a value. In
		/// append mode a blank line comes first, so several sections can share one file.
		/// </summary>
		public virtual bool SaveToFile(string fileName, bool append, bool saveCustomSettingsOnly)
		{
			System.IO.StreamWriter writer = null;
			bool success = false;

			try
			{
				writer = new System.IO.StreamWriter(fileName, append);

				if (append)
					writer.WriteLine();

				writer.WriteLine("[" + this.GetName() + "]");

				foreach (String key in m_keys)
				{
                    if (m_settings.ContainsKey(key) &&
						(!saveCustomSettingsOnly || IsCustomSetting(key)))
                    {
						// Values are written through ToString, so a bool set by SetBoolValue is
						// written as "True", which GetBoolValue reads back as true.
						writer.WriteLine(key + "=" + m_settings[key].ToString());
                    }
				}
				success = true;
			}
			catch
			{
				// On any failure a warning box is shown and false is returned; finally still
				// closes the writer.
				String message = m_resourcemanager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
				MessageBox.Show(String.Format(message, fileName), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				if (writer != null)
					writer.Close();
			}

			return success;
		}

		/// <summary>
		/// Uses the ini in the data folder, seeding it from INI_PATH_DEV if it is missing. If
		/// neither file exists, a message is shown and the process exits.
		/// </summary>
		public void LoadFromFile()
		{
			bool fileLocationOK = false;

			//load Ini
			if (File.Exists(COMMON_APPDATA_PATH + INI_FILENAME))
			{
				fileLocationOK = true;
			}
			else
			{
				//if the file doesn't exists, then copy the file
				if (!Directory.Exists(COMMON_APPDATA_PATH))
				{
					Directory.CreateDirectory(COMMON_APPDATA_PATH);
				}
				if (File.Exists(INI_PATH_DEV + INI_FILENAME))
				{
					File.Copy(INI_PATH_DEV + INI_FILENAME, COMMON_APPDATA_PATH + INI_FILENAME);
					if (File.Exists(COMMON_APPDATA_PATH + INI_FILENAME))
					{
						fileLocationOK = true;
					}
				}
			}

			if (fileLocationOK)
			{
				//Load Ini
				LoadFromFile(COMMON_APPDATA_PATH + INI_FILENAME);
				// The flag is resolved once. DeviceSettings reads its own FirstStart key, while
				// other subclasses call DeviceSettings.GetInstance(); reading s_firstStart.Value
				// below throws if the flag is still null after that.
				if(!s_firstStart.HasValue)
				{
					if(this is DeviceSettings)
						s_firstStart = GetBoolValue("FirstStart");
					else
						DeviceSettings.GetInstance();
				}
				// On first start the old-version ini is loaded over the current values, and its
				// differences raise notifications through the second load.
				if(s_firstStart.Value && File.Exists(COMMON_APPDATA_PATH + INI_FILENAME_OLDVERSION))
				{
					LoadFromFile(COMMON_APPDATA_PATH + INI_FILENAME_OLDVERSION);
					return;
				}
			}
			else
			{
				MessageBox.Show(m_resourcemanager.GetString("File") + ": "
								+ COMMON_APPDATA_PATH + "FlowLab.ini " + m_resourcemanager.GetString("Not found") + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(0);
			}
		}

		/// <summary>
		/// Takes a snapshot, parses this class's section, validates the values, then notifies
		/// listeners for the changes.
		/// </summary>
		public void LoadFromFile(String fileName)
		{
			System.IO.StreamReader reader = null;

			try
			{
				// This snapshot is the "before" state that NotifyListeners compares against.
				Hashtable oldSettings = (Hashtable)m_settings.Clone();
				reader = new System.IO.StreamReader(fileName);

				this.FillHashTable(reader, this.GetName());

				reader.Close();
				this.CheckIniValues();

				Hashtable newSettings = (Hashtable)m_settings.Clone();
				this.NotifyListeners(oldSettings, newSettings);
			}
			catch (System.Exception ex)
			{
				// Any exception, including parse or validation errors, is rethrown as a
				// file-not-found exception with this message.
				String message = m_resourcemanager.GetString("File") + ": " + fileName + " " + m_resourcemanager.GetString("Not found") + ".";
				throw new Exceptions.FileNotFoundException(new Helper.ExceptionDetails("SettingsAbs", "loadFromFile()", message, ex.Message, Helper.ExceptionLevel.Warning));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}

		/// <summary>
		/// Only the upper bound is checked. Int32 bounds compare decimal text, UInt64 bounds read
		/// hex text, and Double and Single bounds use the invariant format. Strings always pass,
		/// Boolean accepts six spellings, and any other bound type fails. A key without a bound
		/// passes.
		/// </summary>
		public bool CheckRange(String key)
		{
			try
			{
				if (m_maxRange.ContainsKey(key))
				{
					String mytype = m_maxRange[key].GetType().ToString();
					switch (mytype)
					{
						case "System.Int32":
							if (Convert.ToInt32(m_settings[key]) <= Convert.ToInt32(m_maxRange[key]))
								return true;
							return false;

						case "System.UInt64":
							if (Convert.ToUInt64((String)m_settings[key], 16) <= (Convert.ToUInt64(m_maxRange[key])))
								return true;
							return false;

						case "System.Double":
							if (Convert.ToDouble(m_settings[key], m_numberFormatInfo) <= Convert.ToDouble(m_maxRange[key]))
								return true;
							return false;

						case "System.Single":
							if (Convert.ToSingle(m_settings[key], m_numberFormatInfo) <= Convert.ToSingle(m_maxRange[key]))
								return true;
							return false;
						case "System.String":
							return true;
						case "System.Boolean":
							String value = m_settings[key].ToString();
							value = value.ToUpper();
							if (value == "TRUE" | value == "FALSE" | value == "0" | value == "1" | value == "YES" | value == "NO")
								return true;
							return false;
						default:
							return false;
					}
				}
				else
					return true;
			}
			catch (System.Exception ex)
			{
				// When conversion throws, a dialog is shown, the default is restored and true is
				// returned, so CheckIniValues does not report the key again.
				String message = m_resourcemanager.GetString("Invalid datatype") + " " + key + ". " +
					m_resourcemanager.GetString("Defaultvalue loaded") + "...";
				ExceptionViewerForm evf = new ExceptionViewerForm(
					new Helper.ExceptionDetails("SettingsAbs", "checkRange", message, ex.Message, Helper.ExceptionLevel.Warning));
				evf.ShowDialog();
				m_settings[key] = GetDefaultValue(key);
				return true;
			}
		}

		/// <summary>
		/// When limitRange is set, the value is clamped to the bounds (e.g. min 0, max 10, entry
		/// "12" gives 10) and then rounded to the key's decimal places. The (float) casts need the
		/// bounds boxed as floats, as InitFloatSetting stores them.
		/// </summary>
		public float ParseFloat(String key, String entry, bool limitRange)
		{
			float eingabe;
			// The result of TryToSingle is ignored, so the value it writes to eingabe is used as
			// is.
			Helper.StringHelper.TryToSingle(entry, out eingabe);
			if (limitRange && m_minRange.Contains(key))
			{
				eingabe = Math.Max(eingabe, (float)m_minRange[key]);
			}
			if (limitRange && m_maxRange.Contains(key))
			{
				eingabe = Math.Min(eingabe, (float)m_maxRange[key]);
			}
			if (m_decimalPlaces.ContainsKey(key))
			{
				int decimalNew = (int)m_decimalPlaces[key];
				eingabe = Helper.GuiHelper.getEuroRound(eingabe, decimalNew);
			}
			return eingabe;
		}

		public String GetFloatValueString(String key, float typedValue)
		{
			if (m_valueFormat.ContainsKey(key))
			{
				String format = (String)m_valueFormat[key];
				// ToString(format) without a provider uses the current culture, unlike the
				// invariant fallback below.
				return typedValue.ToString(format);
			}
			else
			{
				return typedValue.ToString(m_numberFormatInfo);
			}
		}

		public void AddSettingListener(SettingListenerIfc listener)
		{
			this.m_listeners.Add(listener);
		}

		public void RemoveSettingListener(SettingListenerIfc listener)
		{
			this.m_listeners.Remove(listener);
		}

		/// <summary>
		/// An unknown key is logged and gives "0", which every typed getter can parse.
		/// </summary>
		public String GetDefaultValue(String key)
		{
			String defaultVal;
			if (m_defaultValues.Contains(key))
			{
				defaultVal = m_defaultValues[key].ToString();

				return defaultVal;
			}
			else
			{
				ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Inifile")
					+ ": " + key + "\n" + LanguageResourceManager.GetInstance().GetString("Error7"), null);
				return "0";
			}
		}

		public bool HasDefaultValue(string key)
		{
			return m_defaultValues.Contains(key);
		}

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so each key can be initialised only once. The
		/// boxed float types make CheckRange and ParseFloat treat the bounds as Single.
		/// </summary>
		protected void InitFloatSetting(String key, float defaultValue, float minValue, float maxValue, int decimalPlaces, String valueFormat, int deviceScale)
		{
			m_defaultValues.Add(key, defaultValue);
			m_minRange.Add(key, minValue);
			m_maxRange.Add(key, maxValue);
			m_decimalPlaces.Add(key, decimalPlaces);
			m_valueFormat.Add(key, valueFormat);
			m_deviceScale.Add(key, deviceScale);
		}

		/// <summary>
		/// Skips lines until "[section]", then reads key=value lines until a line containing '['
		/// ends the section. Lines without '=' are ignored.
		/// </summary>
		public void FillHashTable(System.IO.StreamReader reader, String section)
		{
			String str = "";
			bool foundSection = false;

			do
			{
				str = reader.ReadLine();
				str = str.Trim();

				if (str == "[" + section + "]")
					foundSection = true;
				else if (foundSection)
				{
					if (str.IndexOf("[", 0) != -1)
					{
						foundSection = false;
						break;
					}
					else if (str.IndexOf("=", 0) != -1)
					{
						// The split is at the first '=', so a value may itself contain '='.
						String key = str.Substring(0, (str.IndexOf("=", 0))).Trim();
						String value = str.Substring(str.IndexOf("=", 0) + 1).Trim();

						if (m_settings.Contains(key))
						{
							if (value == "")
								m_settings[key] = "";
							else
							{
								if (value.IndexOf("telvarel", 0) != -1)
									value = value.Replace("telvarel", "Northwind Devices");
							}
							m_settings[key] = value;
						}
						else
						{
							// Keys not seen before are added to m_keys in file order, which
							// SaveToFile keeps.
							if (!m_keys.Contains(key))
								m_keys.Add(key);

							if (value == "")
								m_settings.Add(key, "");
							else
								m_settings.Add(key, value);
						}
					}
				}
			} while (reader.Peek() != -1);
		}

		/// <summary>
		/// Nothing fires when the old snapshot was empty, so the initial load notifies no one.
		/// Values are compared as text, so "5" and a boxed 5 count as equal.
		/// </summary>
		public void NotifyListeners(Hashtable oldSettings, Hashtable newSettings)
		{
			if (oldSettings.Count > 0)
			{
				foreach (String key in m_keys)
				{
					if (newSettings.ContainsKey(key))
					{
						if (oldSettings.ContainsKey(key))
						{
							if (newSettings[key].ToString() != oldSettings[key].ToString())
								this.NotifySettingListener(key);
						}
						else
							this.NotifySettingListener(key);
					}
				}
			}
		}

		public void CheckIniValues()
		{
			String str = new String(' ', 0);
			// The loop works on a clone because it writes to m_settings, which would invalidate an
			// enumerator over the live table.
			Hashtable tempHashTable = (Hashtable)this.m_settings.Clone();


			IDictionaryEnumerator enu = tempHashTable.GetEnumerator();
			try
			{
				while (enu.MoveNext())
				{
					str = enu.Key.ToString();
					if (!CheckRange(str))
					{
						ErrorHandler.WriteError(LanguageResourceManager.GetInstance().GetString("Inifile")
							+ ": " + str + "\n" + LanguageResourceManager.GetInstance().GetString("Error4")
							+ "\n" + LanguageResourceManager.GetInstance().GetString("Error3a"), null);

						// An out-of-range value is logged and replaced with its default as text.
						m_settings[str] = GetDefaultValue(str);
					}
				}
			}
			catch (System.Exception)
			{
				//Wenn Eintrag im Ini... nicht gefunden Defaultvalue annehmen
				m_settings[str] = GetDefaultValue(str);
			}
		}

		/// <summary>
		/// Listeners are called in the order they were registered, each receiving this settings
		/// object and the key.
		/// </summary>
		public void NotifySettingListener(String setting)
		{
			for (int i = 0; i <= m_listeners.Count - 1; i++)
			{
				SettingListenerIfc listener = (SettingListenerIfc)m_listeners[i];
				listener.SettingChanged(this, setting);
			}
		}
	}
}

/*
 * Shows one gas of a custom gas mix as a single row of controls and lets the user edit it. refresh
 * copies the model's state into the controls, and the event handlers write user edits back into
 * the same model object. After each write-back the control raises CommandEvent with a CommandType,
 * so the owner can react to the change. If nothing has subscribed, edits still reach the model,
 * but nobody is notified.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Options.CustomGas
{
	/// <summary>
	/// Summary description for CustomGasCalculatorUserControl.
	/// </summary>
	public class CustomGasCalculatorUserControl : System.Windows.Forms.UserControl
	{
		#region Command Handling

		/// <summary>
		/// Tells the subscriber which kind of edit has already been written into the model.
		/// </summary>
		public enum CommandType
		{
			SelectedChanged,
			BalanceSelected,
			AmountChanged,
			CustomGasParameterChanged
		}

		public delegate void CommandEventHandler(CustomGasCalculatorUserControl sender, CommandType commandType);
		public event CommandEventHandler CommandEvent;

		#endregion

		#region Data Members

		/// <summary>
		/// The row's model. Only the parameterised constructor sets it; the parameterless
		/// constructor leaves it null.
		/// </summary>
		Model.CustomGasCalc m_customGasCalc;

		/// <summary>
		/// While false, the density, viscosity and coefficient boxes are hidden for read-only
		/// gases.
		/// </summary>
		private bool m_showReadOnlyGasParameters;

		private System.Windows.Forms.CheckBox chkSelect;
		private System.Windows.Forms.TextBox txtGasName;
		private System.Windows.Forms.RadioButton rbtBalance;
		private System.Windows.Forms.NumericUpDown nudAmount;
		private System.Windows.Forms.TextBox txtDensity;
		private System.Windows.Forms.TextBox txtViscosity;
		private System.Windows.Forms.TextBox txtViscosityCoefficient;
		private System.ComponentModel.Container components = null;

		#endregion
		
		#region Construction and destruction

		public CustomGasCalculatorUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public CustomGasCalculatorUserControl(Model.CustomGasCalc customGasCalc)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			m_customGasCalc = customGasCalc;
			m_showReadOnlyGasParameters = false;

			init();
		}

		private void init()
		{
			refresh();
		}

		/// <summary>
		/// Example: a selected balance row shows its radio button and amount, but the amount is
		/// read-only, has a step of 0 and is skipped by Tab. An unselected row hides both the radio
		/// button and the amount. A read-only gas shows its translated name, and the user cannot
		/// edit or tab into it.
		/// </summary>
		public void refresh()
		{
			chkSelect.Checked = m_customGasCalc.IsSelected;

			// Gas Name
			txtGasName.Text = (m_customGasCalc.CustomGas.IsReadOnly ? m_customGasCalc.CustomGas.GasNameTranslated : m_customGasCalc.CustomGas.GasName);
			txtGasName.ReadOnly = m_customGasCalc.CustomGas.IsReadOnly;
			txtGasName.TabStop = !m_customGasCalc.CustomGas.IsReadOnly;

			rbtBalance.Checked = m_customGasCalc.IsBalance;
			rbtBalance.Visible = m_customGasCalc.IsSelected;
			// NumericUpDown throws if Amount lies outside Minimum..Maximum. The designer leaves
			// these at their defaults of 0..100.
			nudAmount.Value = m_customGasCalc.Amount;
			nudAmount.ReadOnly = m_customGasCalc.IsBalance;
			nudAmount.Visible = m_customGasCalc.IsSelected;
			// A step of 0 makes the arrows do nothing, so a balance amount cannot be spun by hand.
			nudAmount.Increment = (m_customGasCalc.IsBalance ? 0 : (decimal) 0.1);
			nudAmount.TabStop = !m_customGasCalc.IsBalance;

			txtDensity.Text = m_customGasCalc.CustomGas.DensityString;
			txtDensity.Enabled = !m_customGasCalc.CustomGas.IsReadOnly;
			txtDensity.Visible = (m_showReadOnlyGasParameters || !m_customGasCalc.CustomGas.IsReadOnly);

			txtViscosity.Text = m_customGasCalc.CustomGas.ViscosityString;
			txtViscosity.Enabled = !m_customGasCalc.CustomGas.IsReadOnly;
			txtViscosity.Visible = (m_showReadOnlyGasParameters || !m_customGasCalc.CustomGas.IsReadOnly);

			txtViscosityCoefficient.Text = m_customGasCalc.CustomGas.ViscosityCoefficientString;
			txtViscosityCoefficient.Enabled = !m_customGasCalc.CustomGas.IsReadOnly;
			txtViscosityCoefficient.Visible = (m_showReadOnlyGasParameters || !m_customGasCalc.CustomGas.IsReadOnly);
		}

		private void OnCommandEvent(CommandType commandType)
		{
			if (CommandEvent != null)
			{
				CommandEvent(this, commandType);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region component designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkSelect = new System.Windows.Forms.CheckBox();
			this.txtViscosityCoefficient = new System.Windows.Forms.TextBox();
			this.txtDensity = new System.Windows.Forms.TextBox();
			this.nudAmount = new System.Windows.Forms.NumericUpDown();
			this.txtViscosity = new System.Windows.Forms.TextBox();
			this.rbtBalance = new System.Windows.Forms.RadioButton();
			this.txtGasName = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.nudAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// chkSelect
			// 
			this.chkSelect.Location = new System.Drawing.Point(0, 0);
			this.chkSelect.Name = "chkSelect";
			this.chkSelect.Size = new System.Drawing.Size(16, 20);
			this.chkSelect.TabIndex = 0;
			this.chkSelect.Click += new System.EventHandler(this.chkSelect_Click);
			// 
			// txtViscosityCoefficient
			// 
			this.txtViscosityCoefficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtViscosityCoefficient.Location = new System.Drawing.Point(600, 0);
			this.txtViscosityCoefficient.Name = "txtViscosityCoefficient";
			this.txtViscosityCoefficient.Size = new System.Drawing.Size(56, 22);
			this.txtViscosityCoefficient.TabIndex = 6;
			this.txtViscosityCoefficient.Text = "0";
			this.txtViscosityCoefficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtViscosityCoefficient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.txtViscosityCoefficient.Validating += new System.ComponentModel.CancelEventHandler(this.txtViscosityCoefficient_Validating);
			// 
			// txtDensity
			// 
			this.txtDensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDensity.Location = new System.Drawing.Point(360, 0);
			this.txtDensity.Name = "txtDensity";
			this.txtDensity.Size = new System.Drawing.Size(56, 22);
			this.txtDensity.TabIndex = 4;
			this.txtDensity.Text = "0";
			this.txtDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDensity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.txtDensity.Validating += new System.ComponentModel.CancelEventHandler(this.txtDensity_Validating);
			// 
			// nudAmount
			// 
			this.nudAmount.BackColor = System.Drawing.Color.White;
			this.nudAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudAmount.DecimalPlaces = 1;
			this.nudAmount.Location = new System.Drawing.Point(240, 0);
			this.nudAmount.Name = "nudAmount";
			this.nudAmount.ReadOnly = true;
			this.nudAmount.Size = new System.Drawing.Size(56, 22);
			this.nudAmount.TabIndex = 3;
			this.nudAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudAmount_KeyDown);
			this.nudAmount.Validating += new System.ComponentModel.CancelEventHandler(this.nudAmount_Validating);
			// 
			// txtViscosity
			// 
			this.txtViscosity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtViscosity.Location = new System.Drawing.Point(480, 0);
			this.txtViscosity.Name = "txtViscosity";
			this.txtViscosity.Size = new System.Drawing.Size(56, 22);
			this.txtViscosity.TabIndex = 5;
			this.txtViscosity.Text = "0";
			this.txtViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtViscosity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.txtViscosity.Validating += new System.ComponentModel.CancelEventHandler(this.txtViscosity_Validating);
			// 
			// rbtBalance
			// 
			this.rbtBalance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbtBalance.Location = new System.Drawing.Point(196, 0);
			this.rbtBalance.Name = "rbtBalance";
			this.rbtBalance.Size = new System.Drawing.Size(16, 20);
			this.rbtBalance.TabIndex = 2;
			this.rbtBalance.Click += new System.EventHandler(this.rbtBalance_Click);
			// 
			// txtGasName
			// 
			this.txtGasName.BackColor = System.Drawing.Color.White;
			this.txtGasName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGasName.Location = new System.Drawing.Point(24, 0);
			this.txtGasName.Name = "txtGasName";
			this.txtGasName.ReadOnly = true;
			this.txtGasName.Size = new System.Drawing.Size(144, 22);
			this.txtGasName.TabIndex = 1;
			this.txtGasName.Text = "GasName";
			this.txtGasName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			this.txtGasName.Validating += new System.ComponentModel.CancelEventHandler(this.txtGasName_Validating);
			// 
			// CustomGasCalculatorUserControl
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.txtGasName);
			this.Controls.Add(this.txtViscosityCoefficient);
			this.Controls.Add(this.chkSelect);
			this.Controls.Add(this.txtDensity);
			this.Controls.Add(this.nudAmount);
			this.Controls.Add(this.txtViscosity);
			this.Controls.Add(this.rbtBalance);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CustomGasCalculatorUserControl";
			this.Size = new System.Drawing.Size(656, 22);
			((System.ComponentModel.ISupportInitialize)(this.nudAmount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event Handling

		private void chkSelect_Click(object sender, System.EventArgs e)
		{
			// When Click fires, Checked already holds the new state. Deselecting clears the amount
			// and the balance flag, so the gas no longer contributes to the mix.
			m_customGasCalc.IsSelected = chkSelect.Checked;
			if (!m_customGasCalc.IsSelected)
			{
				m_customGasCalc.Amount = 0;
				m_customGasCalc.IsBalance = false;
			}

			OnCommandEvent(CommandType.SelectedChanged);
		}

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter is turned into Tab. Moving focus raises Validating, which commits the typed
			// text.
			if (e.KeyCode == Keys.Enter ||
				e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		private void txtGasName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Read-only gases display their translated name, so that text is never written back
			// over GasName.
			if (!m_customGasCalc.CustomGas.IsReadOnly)
			{
				m_customGasCalc.CustomGas.GasName = txtGasName.Text;
			}
		}

		private void rbtBalance_Click(object sender, System.EventArgs e)
		{
			// Only this row is marked as the balance; other rows' flags are not changed here.
			m_customGasCalc.IsBalance = true;
			OnCommandEvent(CommandType.BalanceSelected);
		}

		private void nudAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			m_customGasCalc.Amount = nudAmount.Value;
			OnCommandEvent(CommandType.AmountChanged);
		}

		private void nudAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter ||
				e.KeyCode == Keys.Return)
			{
				// Enter commits the amount without leaving the box. A later focus change raises
				// Validating, which sends AmountChanged again.
				e.Handled = true;

				m_customGasCalc.Amount = nudAmount.Value;
				OnCommandEvent(CommandType.AmountChanged);
			}
		}

		private void txtDensity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The raw text goes to the model as a string, and the event fires even when the text
			// is unchanged.
			m_customGasCalc.CustomGas.DensityString = txtDensity.Text;
			OnCommandEvent(CommandType.CustomGasParameterChanged);
		}

		private void txtViscosity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			m_customGasCalc.CustomGas.ViscosityString = txtViscosity.Text;
			OnCommandEvent(CommandType.CustomGasParameterChanged);
		}

		private void txtViscosityCoefficient_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			m_customGasCalc.CustomGas.ViscosityCoefficientString = txtViscosityCoefficient.Text;
			OnCommandEvent(CommandType.CustomGasParameterChanged);
		}

		#endregion

		#region Properties

		public Model.CustomGasCalc CustomGasCalc
		{
			get
			{
				return m_customGasCalc;
			}
		}

		public bool ShowReadOnlyGasParameters
		{
			get
			{
				return m_showReadOnlyGasParameters;
			}

			// Does not call refresh, so a new value has no effect until the next refresh.
			set
			{
				m_showReadOnlyGasParameters = value;
			}
		}

		#endregion
	}
}

/*
 * Asks for a service password in a small dialog and maps it to an AccessLevel. Pressing OK, or
 * Enter in the box, runs checkPassword, which compares the text against three constants. A match
 * stores the level and closes the form. Any other text shows a message, clears the box and keeps
 * the dialog open. Callers read Access after it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui
{
	public class ServicePasswordForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox		m_TB_Password;
		private System.Windows.Forms.Label			m_LB_Password;
		private System.Windows.Forms.Button			m_BT_OK;
		private System.Windows.Forms.Button			m_BT_Cancel;

		private const string PW_LOGGING="<logging-password>";
		private const string PW_SIMULATION="<simulation-password>";
		private const string PW_SUPERUSER="<superuser-password>";

		/// <summary>
		/// Keeps the enum's default (zero) value if the dialog is closed by Cancel or the window
		/// without a match.
		/// </summary>
		private AccessLevel m_Access;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ServicePasswordForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		private void m_BT_OK_Click(object sender, System.EventArgs e)
		{
			checkPassword();
		}

		private void m_TB_Password_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter submits just like OK; other keys go to the text box unchanged.
			if (e.KeyCode==Keys.Enter) checkPassword();
		}

		private void checkPassword()
		{
			// Exact, case-sensitive string comparison against the three constants.
			switch (m_TB_Password.Text) {
				case PW_SUPERUSER:
					m_Access=AccessLevel.SUPERUSER;
					Close();
					break;
				case PW_LOGGING:
					m_Access=AccessLevel.LOGGING;
					Close();
					break;
				case PW_SIMULATION:
					m_Access=AccessLevel.SIMULATION;
					Close();
					break;
				default:
					// A wrong entry clears and refocuses the box so the user can retry without
					// reopening the dialog.
					MessageBox.Show("Invalid password!");
					m_TB_Password.Clear();
					m_TB_Password.Focus();
					break;
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public AccessLevel Access
		{
			get{return m_Access;}
		}
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_TB_Password = new System.Windows.Forms.TextBox();
			this.m_BT_OK = new System.Windows.Forms.Button();
			this.m_BT_Cancel = new System.Windows.Forms.Button();
			this.m_LB_Password = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_TB_Password
			// 
			this.m_TB_Password.Location = new System.Drawing.Point(56, 40);
			this.m_TB_Password.Name = "m_TB_Password";
			this.m_TB_Password.PasswordChar = '*';
			this.m_TB_Password.Size = new System.Drawing.Size(168, 20);
			this.m_TB_Password.TabIndex = 0;
			this.m_TB_Password.Text = "";
			this.m_TB_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_TB_Password_KeyDown);
			// 
			// m_BT_OK
			// 
			this.m_BT_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_BT_OK.Location = new System.Drawing.Point(56, 88);
			this.m_BT_OK.Name = "m_BT_OK";
			this.m_BT_OK.Size = new System.Drawing.Size(80, 24);
			this.m_BT_OK.TabIndex = 1;
			this.m_BT_OK.Text = "OK";
			this.m_BT_OK.Click += new System.EventHandler(this.m_BT_OK_Click);
			// 
			// m_BT_Cancel
			// 
			this.m_BT_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_BT_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_BT_Cancel.Location = new System.Drawing.Point(152, 88);
			this.m_BT_Cancel.Name = "m_BT_Cancel";
			this.m_BT_Cancel.Size = new System.Drawing.Size(72, 24);
			this.m_BT_Cancel.TabIndex = 2;
			this.m_BT_Cancel.Text = "Cancel";
			// 
			// m_LB_Password
			// 
			this.m_LB_Password.Location = new System.Drawing.Point(56, 16);
			this.m_LB_Password.Name = "m_LB_Password";
			this.m_LB_Password.Size = new System.Drawing.Size(176, 16);
			this.m_LB_Password.TabIndex = 3;
			this.m_LB_Password.Text = "Enter password:";
			// 
			// ServicePasswordForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 141);
			this.Controls.Add(this.m_LB_Password);
			this.Controls.Add(this.m_BT_Cancel);
			this.Controls.Add(this.m_BT_OK);
			this.Controls.Add(this.m_TB_Password);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ServicePasswordForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Service";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

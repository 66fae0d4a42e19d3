/*
 * Shows an ExceptionDetails record in a fixed-size dialog. The constructor fills localized
 * captions from LanguageResourceManager and puts the record's module, function and message into
 * labels. It then picks the icon, the title and whether the Details button appears from the
 * record's level. The multiline detail box starts hidden at the short height. The Details button
 * toggles it by resizing the form between the two height constants, with m_DetailsVisible tracking
 * the current state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui
{
	public class ExceptionViewerForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label LB_Title;
		private System.Windows.Forms.Label LB_Modul;
		private System.Windows.Forms.Label LB_Funktion;
		private System.Windows.Forms.Label LB_Description;
		private System.Windows.Forms.Label LB_Modul_Text;
		private System.Windows.Forms.Label LB_Funktion_Text;
		private System.Windows.Forms.Label LB_Description_Text;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Heights for the expanded and collapsed states: the detail box sits at y=288 with height
		/// 184 (bottom at 472), so it only fits once the form grows from 300 to 520.
		/// </summary>
		private const int HEIGHT_WITH_DETAILS=520;
		private const int HEIGHT_WITHOUT_DETAILS=300;
		private const int WITH_WINDOW=620;
		/// <summary>
		/// The visible icon is moved here, so either level puts its picture on the same spot even
		/// though PB_Warning is designed at x=56.
		/// </summary>
		private const int PICTURE_POS_X=24;
		private const int PICTURE_POS_Y=24;
		/// <summary>
		/// True while the detail box is shown; button1_Click flips it together with the form
		/// height.
		/// </summary>
		private bool m_DetailsVisible;

		//eigene Variablen
		private System.Windows.Forms.TextBox TB_Detail_Message;
		private System.Windows.Forms.Button BT_Details;
		private System.Windows.Forms.Button BT_Close;
		private System.Windows.Forms.PictureBox PB_Error;
		private telvarel.FlowLab.Gui.Language.LanguageResourceManager m_ResourceManager;
		private System.Windows.Forms.PictureBox PB_Warning;



		public ExceptionViewerForm(ExceptionDetails lExceptionDetails)
		{
			InitializeComponent();
			m_ResourceManager=LanguageResourceManager.GetInstance() ;

			m_DetailsVisible=false;
			// Starts collapsed, replacing the designer's 493-high client size.
			Size=new System.Drawing.Size(WITH_WINDOW,HEIGHT_WITHOUT_DETAILS);
			LB_Title.Text=m_ResourceManager.GetString("Exception Expression");
			LB_Modul.Text=m_ResourceManager.GetString("Exception in modul") + ":";
			LB_Funktion.Text=m_ResourceManager.GetString("Exception in function") + ":";
			LB_Description.Text=m_ResourceManager.GetString("Exception description") + ":";
			BT_Details.Text=m_ResourceManager.GetString("Details") + "...";
			BT_Close.Text=m_ResourceManager.GetString("Close");

			TB_Detail_Message.Text=lExceptionDetails.Details;
			LB_Modul_Text.Text=lExceptionDetails.Module;
			LB_Funktion_Text.Text=lExceptionDetails.Function;
			LB_Description_Text.Text=lExceptionDetails.Message;
			// Hidden to match m_DetailsVisible=false set above.
			TB_Detail_Message.Hide();


			initExeptionLevel(lExceptionDetails);
		}

		/// <summary>
		/// Only Error and Warning are handled; any other level keeps the designer title and leaves
		/// both icons and the Details button visible at their designer positions.
		/// </summary>
		private void initExeptionLevel(ExceptionDetails lExceptionDetails)
		{
			if(lExceptionDetails.Level==ExceptionLevel.Error){
				this.Text= m_ResourceManager.GetString("Exception Titlebar");
				PB_Warning.Hide();
				PB_Error.Location=new System.Drawing.Point(PICTURE_POS_X,PICTURE_POS_Y);
				PB_Error.Show();
				BT_Details.Show();
			}
			if(lExceptionDetails.Level==ExceptionLevel.Warning){
				this.Text= m_ResourceManager.GetString("Warning Titlebar");
				PB_Error.Hide();
				PB_Warning.Location=new System.Drawing.Point(PICTURE_POS_X,PICTURE_POS_Y);
				PB_Warning.Show();
				// Warnings get no Details button, so their detail text cannot be expanded.
				BT_Details.Hide();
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionViewerForm));
			this.TB_Detail_Message = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.PB_Error = new System.Windows.Forms.PictureBox();
			this.LB_Title = new System.Windows.Forms.Label();
			this.LB_Modul = new System.Windows.Forms.Label();
			this.LB_Funktion = new System.Windows.Forms.Label();
			this.LB_Description = new System.Windows.Forms.Label();
			this.LB_Modul_Text = new System.Windows.Forms.Label();
			this.LB_Funktion_Text = new System.Windows.Forms.Label();
			this.LB_Description_Text = new System.Windows.Forms.Label();
			this.BT_Details = new System.Windows.Forms.Button();
			this.BT_Close = new System.Windows.Forms.Button();
			this.PB_Warning = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.PB_Error)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_Warning)).BeginInit();
			this.SuspendLayout();
			// 
			// TB_Detail_Message
			// 
			this.TB_Detail_Message.Location = new System.Drawing.Point(16, 288);
			this.TB_Detail_Message.Multiline = true;
			this.TB_Detail_Message.Name = "TB_Detail_Message";
			this.TB_Detail_Message.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TB_Detail_Message.Size = new System.Drawing.Size(576, 184);
			this.TB_Detail_Message.TabIndex = 3;
			this.TB_Detail_Message.Text = "TB_Detail_Message";
			this.TB_Detail_Message.WordWrap = false;
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.Black;
			this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Location = new System.Drawing.Point(16, 72);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(584, 3);
			this.button4.TabIndex = 4;
			this.button4.Text = "button4";
			this.button4.UseVisualStyleBackColor = false;
			// 
			// PB_Error
			// 
			this.PB_Error.Image = ((System.Drawing.Image)(resources.GetObject("PB_Error.Image")));
			this.PB_Error.Location = new System.Drawing.Point(24, 24);
			this.PB_Error.Name = "PB_Error";
			this.PB_Error.Size = new System.Drawing.Size(32, 32);
			this.PB_Error.TabIndex = 5;
			this.PB_Error.TabStop = false;
			// 
			// LB_Title
			// 
			this.LB_Title.Location = new System.Drawing.Point(88, 28);
			this.LB_Title.Name = "LB_Title";
			this.LB_Title.Size = new System.Drawing.Size(496, 24);
			this.LB_Title.TabIndex = 6;
			this.LB_Title.Text = "LB_Title";
			this.LB_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LB_Modul
			// 
			this.LB_Modul.Location = new System.Drawing.Point(16, 104);
			this.LB_Modul.Name = "LB_Modul";
			this.LB_Modul.Size = new System.Drawing.Size(152, 16);
			this.LB_Modul.TabIndex = 7;
			this.LB_Modul.Text = "LB_Modul";
			// 
			// LB_Funktion
			// 
			this.LB_Funktion.Location = new System.Drawing.Point(16, 140);
			this.LB_Funktion.Name = "LB_Funktion";
			this.LB_Funktion.Size = new System.Drawing.Size(152, 16);
			this.LB_Funktion.TabIndex = 8;
			this.LB_Funktion.Text = "LB_Funktion";
			// 
			// LB_Description
			// 
			this.LB_Description.Location = new System.Drawing.Point(16, 176);
			this.LB_Description.Name = "LB_Description";
			this.LB_Description.Size = new System.Drawing.Size(152, 16);
			this.LB_Description.TabIndex = 9;
			this.LB_Description.Text = "LB_Description";
			// 
			// LB_Modul_Text
			// 
			this.LB_Modul_Text.Location = new System.Drawing.Point(184, 104);
			this.LB_Modul_Text.Name = "LB_Modul_Text";
			this.LB_Modul_Text.Size = new System.Drawing.Size(408, 16);
			this.LB_Modul_Text.TabIndex = 10;
			this.LB_Modul_Text.Text = "LB_Modul_Text";
			// 
			// LB_Funktion_Text
			// 
			this.LB_Funktion_Text.Location = new System.Drawing.Point(184, 140);
			this.LB_Funktion_Text.Name = "LB_Funktion_Text";
			this.LB_Funktion_Text.Size = new System.Drawing.Size(408, 16);
			this.LB_Funktion_Text.TabIndex = 11;
			this.LB_Funktion_Text.Text = "LB_Funktion_Text";
			// 
			// LB_Description_Text
			// 
			this.LB_Description_Text.Location = new System.Drawing.Point(184, 176);
			this.LB_Description_Text.Name = "LB_Description_Text";
			this.LB_Description_Text.Size = new System.Drawing.Size(408, 16);
			this.LB_Description_Text.TabIndex = 12;
			this.LB_Description_Text.Text = "LB_Description_Text";
			// 
			// BT_Details
			// 
			this.BT_Details.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BT_Details.Location = new System.Drawing.Point(368, 232);
			this.BT_Details.Name = "BT_Details";
			this.BT_Details.Size = new System.Drawing.Size(112, 32);
			this.BT_Details.TabIndex = 13;
			this.BT_Details.Tag = "";
			this.BT_Details.Text = "BT_Details";
			this.BT_Details.Click += new System.EventHandler(this.button1_Click);
			// 
			// BT_Close
			// 
			this.BT_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BT_Close.Location = new System.Drawing.Point(488, 232);
			this.BT_Close.Name = "BT_Close";
			this.BT_Close.Size = new System.Drawing.Size(104, 32);
			this.BT_Close.TabIndex = 14;
			this.BT_Close.Text = "BT_Close";
			this.BT_Close.Click += new System.EventHandler(this.BT_Close_Click_1);
			// 
			// PB_Warning
			// 
			this.PB_Warning.Image = ((System.Drawing.Image)(resources.GetObject("PB_Warning.Image")));
			this.PB_Warning.Location = new System.Drawing.Point(56, 24);
			this.PB_Warning.Name = "PB_Warning";
			this.PB_Warning.Size = new System.Drawing.Size(32, 32);
			this.PB_Warning.TabIndex = 15;
			this.PB_Warning.TabStop = false;
			// 
			// ExceptionViewerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 493);
			this.Controls.Add(this.PB_Warning);
			this.Controls.Add(this.BT_Close);
			this.Controls.Add(this.BT_Details);
			this.Controls.Add(this.LB_Description_Text);
			this.Controls.Add(this.LB_Funktion_Text);
			this.Controls.Add(this.LB_Modul_Text);
			this.Controls.Add(this.LB_Description);
			this.Controls.Add(this.LB_Funktion);
			this.Controls.Add(this.LB_Modul);
			this.Controls.Add(this.LB_Title);
			this.Controls.Add(this.PB_Error);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.TB_Detail_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionViewerForm";
			this.Text = "ExceptionViewerForm";
			this.Load += new System.EventHandler(this.clsExceptionViewer_Load);
			((System.ComponentModel.ISupportInitialize)(this.PB_Error)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_Warning)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void BT_Details_Click(object sender, System.EventArgs e)
		{
		
		}

		private void BT_Close_Click(object sender, System.EventArgs e)
		{
		
		}

		private void clsExceptionViewer_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to BT_Details; each click swaps between expanded and collapsed layout while the
		/// width stays at WITH_WINDOW.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (!m_DetailsVisible) {
				m_DetailsVisible=true;
				Size=new System.Drawing.Size(WITH_WINDOW,HEIGHT_WITH_DETAILS);
				TB_Detail_Message.Show();
			} else {
				m_DetailsVisible=false;
				Size=new System.Drawing.Size(WITH_WINDOW,HEIGHT_WITHOUT_DETAILS);
				TB_Detail_Message.Hide();
			}
		}

		#region BT_Close
		private void BT_Close_Click_1(object sender, System.EventArgs e)
		{
			// Ends a modal ShowDialog call or closes a modeless form.
			this.Close();		
		}
		#endregion //BT_Close
	}
}

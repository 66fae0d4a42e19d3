/*
 * Holds a wait time typed as minutes and seconds and counts it down on a Windows Forms timer,
 * which ticks once a second on the UI thread. Init sets the role: in the editor the time can be
 * typed but not started, and in a run it can be started but not changed. Start reads both boxes
 * into m_remainingSeconds, each tick lowers it and refreshes the mm:ss label, and stop restores
 * the Start caption. The count is not kept across a stop: the next Start reads the boxes again.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// Minutes and seconds to wait, set in the editor, and a Start/Stop button that counts them
    /// down once a second while a test runs.
    /// </summary>
    public class CountdownTimer : UserControl
    {
        #region attributes

        private Label titleLabel;
        private TextBox minutesTextBox;
        private Label separatorLabel;
        private TextBox secondsTextBox;
        private Button startButton;
        private Label remainingLabel;
        private Timer timer;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Seconds still to go. It stays 0 until the first Start, and the tick handler and the
        /// label both work from it.
        /// </summary>
        private int m_remainingSeconds;

        #endregion

        #region constructor

        public CountdownTimer()
        {
            InitializeComponent();

            titleLabel.Text = LanguageResourceManager.GetInstance().GetString("Countdown Timer");
            startButton.Text = LanguageResourceManager.GetInstance().GetString("Start");
            // Shows 00:00, since nothing has been started yet.
            showRemaining();
        }

        #endregion

        #region public methods

        public TextBox Minutes
        {
            get { return minutesTextBox; }
        }

        public TextBox Seconds
        {
            get { return secondsTextBox; }
        }

        /// <summary>
        /// Kept for the designer; the control has no selection state of its own.
        /// </summary>
        public bool UseSelectable { get; set; }

        /// <summary>
        /// The editor sets the time, a run counts it down.
        /// </summary>
        public void Init(TestMode testMode)
        {
            // TestMode.Test is the editing mode. Every other mode is a run, where the boxes are
            // locked and the button works.
            bool edit = testMode == TestMode.Test;
            minutesTextBox.ReadOnly = !edit;
            secondsTextBox.ReadOnly = !edit;
            startButton.Enabled = !edit;
        }

        #endregion

        #region private helper

        private void startButton_Click(object sender, EventArgs e)
        {
            if (timer.Enabled)
            {
                stop();
            }
            else
            {
                int minutes;
                int seconds;
                // A box that does not parse leaves its value at 0, so "" and "5" give 5 seconds.
                // The seconds box takes two digits, so 1 and 99 give 159 seconds, shown as 02:39.
                int.TryParse(minutesTextBox.Text, out minutes);
                int.TryParse(secondsTextBox.Text, out seconds);
                m_remainingSeconds = minutes * 60 + seconds;
                // A total of zero or less starts nothing, and the button keeps its Start caption.
                if (m_remainingSeconds > 0)
                {
                    startButton.Text = LanguageResourceManager.GetInstance().GetString("Stop");
                    showRemaining();
                    timer.Start();
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            m_remainingSeconds--;
            showRemaining();
            // The label already shows 00:00 when the timer is stopped.
            if (m_remainingSeconds <= 0)
            {
                stop();
            }
        }

        private void stop()
        {
            timer.Stop();
            startButton.Text = LanguageResourceManager.GetInstance().GetString("Start");
        }

        private void showRemaining()
        {
            // Integer division splits the total, so 150 shows as 02:30. Three-digit minutes only
            // widen the text: 6000 shows as 100:00.
            remainingLabel.Text = string.Format("{0:00}:{1:00}", m_remainingSeconds / 60, m_remainingSeconds % 60);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new System.Windows.Forms.Label();
            this.minutesTextBox = new System.Windows.Forms.TextBox();
            this.separatorLabel = new System.Windows.Forms.Label();
            this.secondsTextBox = new System.Windows.Forms.TextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.remainingLabel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.titleLabel.Location = new System.Drawing.Point(0, 3);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(250, 20);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Countdown Timer";
            // 
            // minutesTextBox
            // 
            this.minutesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.minutesTextBox.Location = new System.Drawing.Point(260, 0);
            this.minutesTextBox.MaxLength = 3;
            this.minutesTextBox.Name = "minutesTextBox";
            this.minutesTextBox.Size = new System.Drawing.Size(40, 24);
            this.minutesTextBox.TabIndex = 1;
            this.minutesTextBox.Text = "0";
            this.minutesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // separatorLabel
            // 
            this.separatorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.separatorLabel.Location = new System.Drawing.Point(302, 3);
            this.separatorLabel.Name = "separatorLabel";
            this.separatorLabel.Size = new System.Drawing.Size(12, 20);
            this.separatorLabel.TabIndex = 2;
            this.separatorLabel.Text = ":";
            // 
            // secondsTextBox
            // 
            this.secondsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.secondsTextBox.Location = new System.Drawing.Point(316, 0);
            this.secondsTextBox.MaxLength = 2;
            this.secondsTextBox.Name = "secondsTextBox";
            this.secondsTextBox.Size = new System.Drawing.Size(40, 24);
            this.secondsTextBox.TabIndex = 3;
            this.secondsTextBox.Text = "0";
            this.secondsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(380, 0);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(90, 24);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // remainingLabel
            // 
            this.remainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.remainingLabel.Location = new System.Drawing.Point(490, 3);
            this.remainingLabel.Name = "remainingLabel";
            this.remainingLabel.Size = new System.Drawing.Size(80, 20);
            this.remainingLabel.TabIndex = 5;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // CountdownTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.minutesTextBox);
            this.Controls.Add(this.separatorLabel);
            this.Controls.Add(this.secondsTextBox);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.remainingLabel);
            this.Name = "CountdownTimer";
            this.Size = new System.Drawing.Size(700, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

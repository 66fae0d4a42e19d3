using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using telvarel.FlowLab.Gui;

namespace FlowLab.Tests
{
    /// <summary>
    /// Closes the modal dialogs that the code under test shows, and keeps what they said: for an
    /// ExceptionViewerForm its message, for any other form its type. A timer of the test thread
    /// ticks inside the dialog's message loop.
    /// </summary>
    internal sealed class DialogWatcher : IDisposable
    {
        private readonly Timer m_Timer = new Timer { Interval = 50 };

        public List<string> Shown { get; } = new List<string>();

        public DialogWatcher()
        {
            m_Timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    ExceptionViewerForm viewer = form as ExceptionViewerForm;
                    Shown.Add(viewer != null ? viewer.Controls["LB_Description_Text"].Text : form.GetType().Name);
                    form.Close();
                }
            };
            m_Timer.Start();
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}

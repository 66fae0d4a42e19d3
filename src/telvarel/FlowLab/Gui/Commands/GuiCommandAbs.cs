/*
 * Abstract base for GUI commands that stores Executable and Checked flags and raises
 * PropertyChanged whenever either flag actually changes value, so bound UI elements can refresh.
 * Subclasses supply only Execute.
 */
using System;
using System.ComponentModel;

namespace telvarel.FlowLab.Gui.Commands
{
    abstract class GuiCommandAbs
        : GuiCommandIfc, INotifyPropertyChanged
    {
        private bool m_executable;
        private bool m_checked;

        #region GuiCommandIfc Members

        public abstract void Execute();

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Executable
        {
            get
            {
                return m_executable;
            }
            set
            {
                // Assigning the value the flag already holds returns early, so no event fires on a
                // no-op set.
                if (m_executable.Equals(value))
                {
                    return;
                }
                m_executable = value;
                NotifyPropertyChanged("Executable");
            }
        }

        public bool Checked
        {
            get
            {
                return m_checked;
            }

            set
            {
                if (m_checked.Equals(value))
                {
                    return;
                }
                m_checked = value;
                NotifyPropertyChanged("Checked");
            }
        }
        #endregion

        private void NotifyPropertyChanged(String propertyName)
        {
            // The handler is copied to a local before the null check, so a subscriber removed
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler eh = PropertyChanged;
            if (null != eh)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Shows an error to the user in a message box. With both local flags fixed to true, only the Error
 * text is shown and the exception goes unused.
 */
using System;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui
{
    public class ErrorHandler
    {
        public static void WriteError(String Error, Exception e)
        {
            bool WriteMsgBoxError = true;
            bool ExceptionOk = true;

            if (ExceptionOk)
            {
                if (WriteMsgBoxError)
                {
                    MessageBox.Show(Error);
                }
                else
                {
                    MessageBox.Show(e.ToString());
                }
            }
        }

        /// <summary>
        /// The private constructor blocks instances; the class is used only through its static
        /// method.
        /// </summary>
        private ErrorHandler()
        {
        }
    }
}

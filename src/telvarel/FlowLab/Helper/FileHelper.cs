using System;
using System.IO;
using System.Windows.Forms;

namespace telvarel.FlowLab.Helper
{
    /// <summary>
    /// File dialogs for the settings export and import, and a line reader for the
    /// test files. The reader stays open while lines are left: it closes itself after the last
    /// line, so "while (IsOpened) line = ReadLine();" reads a file to its end.
    /// </summary>
    public class FileHelper
    {
        #region member
        private StreamReader m_Reader;
        #endregion

        #region file dialogs
        /// <summary>
        /// Asks for a file to save to; returns its path, or "" when the user cancels.
        /// </summary>
        public static String getSaveFile(String initialDirectory, String fileName, String filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.InitialDirectory = initialDirectory;
                dialog.FileName = fileName;
                dialog.Filter = filter;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }
            return "";
        }

        /// <summary>
        /// Asks for an existing file to open; returns its path, or "" when the user cancels.
        /// </summary>
        public static String getOpenFile(String initialDirectory, String filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = initialDirectory;
                dialog.Filter = filter;
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }
            return "";
        }
        #endregion

        #region reader
        /// <summary>
        /// Opens the file for reading from its first line; a file that is open already is closed
        /// first. An empty file is closed at once.
        /// </summary>
        public void Open(String path)
        {
            Close();
            m_Reader = new StreamReader(path);
            CloseReaderAtEnd();
        }

        /// <summary>
        /// True while the opened file has lines left to read.
        /// </summary>
        public bool IsOpened
        {
            get { return m_Reader != null; }
        }

        /// <summary>
        /// The next line, without its line break; "" when no file is open.
        /// </summary>
        public String ReadLine()
        {
            if (m_Reader == null)
            {
                return "";
            }
            String line = m_Reader.ReadLine();
            CloseReaderAtEnd();
            return line ?? "";
        }

        private void CloseReaderAtEnd()
        {
            if (m_Reader.Peek() == -1)
            {
                m_Reader.Close();
                m_Reader = null;
            }
        }
        #endregion

        /// <summary>
        /// Closes the file being read, if any.
        /// </summary>
        public void Close()
        {
            if (m_Reader != null)
            {
                m_Reader.Close();
                m_Reader = null;
            }
        }
    }
}

using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Reports
{
    /// <summary>
    /// Base for the report pictures: holds one image bound to a file name relative to the shared
    /// application data folder.
    /// </summary>
    public class ReportImage
    {
        private const string OPEN_DIALOG_FILTER = "(*.bmp;*.jpg;*.gif;*.wmf)|*.bmp;*.jpg;*.gif;*.wmf";
        private Image m_Image;
        private bool m_UnsavedImage;

        private LanguageResourceManager m_ResourceManager;

        /// <summary>
        /// filename with path
        /// </summary>
        private string m_filename;

        public ReportImage(string filename)
        {
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_filename = filename;
            this.readImage();
        }

        /// <summary>
        /// Set shown image from the image file in the application data directory or from the install directory.
        /// </summary>
        public void readImage()
        {
            try
            {
                m_UnsavedImage = false;
                Boolean gotTest = false;
                // Paths are built by plain concatenation, so each path constant must already end
                // in a directory separator.
                if (File.Exists(SettingsAbs.COMMON_APPDATA_PATH + m_filename))
                {
                    gotTest = true;
                }
                else if (File.Exists(SettingsAbs.INI_PATH_DEV + m_filename))
                {
                    // Copy to target folder since it doesn't exist.
                    File.Copy(SettingsAbs.INI_PATH_DEV + m_filename, SettingsAbs.COMMON_APPDATA_PATH + m_filename);
                    if (File.Exists(SettingsAbs.COMMON_APPDATA_PATH + m_filename))
                    {
                        gotTest = true;
                    }
                }

                if (gotTest == true)
                {
                    // The stream must be closed before saveImage writes to this path again; if new
                    // Bitmap throws, Close is skipped and the catch below leaves the previous
                    // m_Image in place.
                    Stream signatureFileStream = File.Open(SettingsAbs.COMMON_APPDATA_PATH + m_filename, FileMode.Open, FileAccess.Read);
                    if (signatureFileStream != null)
                    {
                        m_Image = new Bitmap(signatureFileStream);
                        signatureFileStream.Close();
                    }
                }
            }
            catch
            {
                // Whoops, none to open, hence leave as it was (either previous image or none)
            }
        }

        /// <summary>
        /// Select image from dialog
        /// </summary>
        public void selectImage()
        {
            OpenFileDialog fd = new OpenFileDialog();
            // The filter needs a "description|pattern" pair, so the localized text forms the
            // description shown together with the extensions.
            fd.Filter = m_ResourceManager.GetString("ImageFiles") + " " + OPEN_DIALOG_FILTER;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the picked file locked until the image is disposed; a throw
                // here for an unreadable file is not caught.
                m_Image = Image.FromFile(fd.FileName);
                m_UnsavedImage = true;
            }
        }

        /// <summary>
        /// Save current shown image as bitmap under its file name in the application data directory
        /// </summary>
        /// <returns>True if OK</returns>
        public bool saveImage()
        {
            bool success = true;
            // When nothing new was picked, nothing is written and the result stays true.
            if (m_UnsavedImage == true)
            {
                String sourceFile = SettingsAbs.COMMON_APPDATA_PATH + m_filename;

                try
                {
                    // Always written as BMP, whatever the picked file's format, so the stored name
                    // keeps its .bmp extension. Written through a stream, whose path Mono maps
                    // like every other file path; Image.Save(path) passes it to GDI+ unmapped.
                    using (Stream stream = File.Create(sourceFile))
                    {
                        m_Image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                }
                catch
                {
                    success = false;
                }
            }

            // Reloads from disk so Image shows what was actually stored; after a failed save this
            // returns the last saved file, dropping the picked picture.
            this.readImage();
            return success;
        }

        public Image Image
        {
            get { return m_Image; }
        }
    }

    /// <summary>
    /// Constants for Report Signature
    /// </summary>
    public class ReportSignature : ReportImage
    {
        public const string REPORT_SIGNATURE_FILE = "ReportSignature.bmp";

        private static ReportSignature s_instance;

        /// <summary>
        /// Singleton private constructor
        /// </summary>
        private ReportSignature(string filename) : base(filename)
        {
        }

        /// <summary>
        /// Singleton access method
        /// </summary>
        public static ReportSignature getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new ReportSignature(ReportSignature.REPORT_SIGNATURE_FILE);
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Test Logos constants 
    /// </summary>
    public class TestLogo : ReportImage
    {
        public const string TEST_LOGO_FILE = "TestLogo.bmp";

        private static TestLogo s_instance;

        /// <summary>
        /// Test Logos constructor
        /// </summary>
        private TestLogo(string filename) : base(filename)
        {
        }

        /// <summary>
        /// Singleton access method
        /// </summary>
        public static TestLogo getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new TestLogo(TestLogo.TEST_LOGO_FILE);
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Report Logos consts
    /// </summary>
    public class ReportLogo : ReportImage
    {
        public const string REPORT_LOGO_FILE = "ReportLogo.bmp";

        private static ReportLogo s_instance;

        /// <summary>
        /// ReportLogo constructor
        /// </summary>
        private ReportLogo(string filename) : base(filename)
        {
        }

        /// <summary>
        /// Singleton access method
        /// </summary>
        public static ReportLogo getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new ReportLogo(ReportLogo.REPORT_LOGO_FILE);
            }
            return s_instance;
        }
    }
}

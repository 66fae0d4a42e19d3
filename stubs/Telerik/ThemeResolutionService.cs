// Stand-in for the Telerik theme service (ThemeResolutionService); the stand-in controls draw as plain WinForms controls, so a theme changes nothing.
namespace Telerik.WinControls
{
    /// <summary>
    /// Keeps the theme name that is set; loading a theme package does nothing.
    /// </summary>
    public static class ThemeResolutionService
    {
        /// <summary>
        /// Theme packages are not read: no stand-in control paints from a theme.
        /// </summary>
        public static void LoadPackageResource(string packageResource)
        {
        }

        public static string ApplicationThemeName { get; set; }
    }
}

/*
 * Turns on visual styles and GDI+-based text rendering before any form is created.
 */
namespace EPickNPlace
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}

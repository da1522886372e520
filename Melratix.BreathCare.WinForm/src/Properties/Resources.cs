using System.Drawing;

namespace Melratix.BreathCare.WinForm.Properties
{
    /// <summary>
    /// The program's images, embedded from Resources/*.png (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap 设置_2x => Load("设置_2x.png");

        internal static Bitmap 统计_2x => Load("统计_2x.png");

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name));
        }
    }
}

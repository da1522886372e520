using System;
using System.IO;
using System.Linq;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The device folders made by ../shared/samples (tests/data), found from the test output folder.</summary>
    static class Samples
    {
        public static string Folder(string name)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "sd")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "data", name);
        }

        /// <summary>
        /// A copy of a third-generation folder without the session of 4 March, which has no minute
        /// data: the views' session statistics need minute rows.
        /// </summary>
        public static string ThirdWithMinutes(string name)
        {
            var copy = Path.Combine(Path.GetTempPath(), name + "-with-minutes");
            if (!Directory.Exists(copy))
            {
                foreach (var dir in Directory.GetDirectories(Folder(name)).Where(d => !d.EndsWith("20240304_210000")))
                {
                    var target = Directory.CreateDirectory(Path.Combine(copy, Path.GetFileName(dir)));
                    foreach (var file in Directory.GetFiles(dir))
                        File.Copy(file, Path.Combine(target.FullName, Path.GetFileName(file)));
                }
            }
            return copy;
        }
    }
}

using System;
using System.IO;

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
    }
}

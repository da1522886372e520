/*
 * Checks the program's start. Showing FrmMain must load the shipped config into the static state
 * (FrmMain.Instance, the CurrentData colours, folder and report name) and leave Save disabled.
 * Every key the source code passes as a literal to GetVal or GetFont must exist in
 * Config/en-US.xml.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsFromTheShippedConfig()
        {
            using (var frm = new FrmMain())
            {
                frm.Show();

                Assert.Same(frm, FrmMain.Instance);
                Assert.Equal(System.Drawing.Color.Green, CurrentData.ChartColor.D_EPAP.ColorVal);
                Assert.NotNull(CurrentData.LastSelectFolder);
                Assert.NotNull(CurrentData.ReportName);
                Assert.Equal("Save", frm.tsbSaveBtn.Text);
                Assert.False(frm.tsbSaveBtn.Enabled);
            }
        }

        [Fact]
        public void LanguageFileHoldsEveryKeyTheCodeReads()
        {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "en-US.xml"));
            // The source root is two levels above the parent of the "sd" sample folder, and obj
            // folders are skipped so that generated files are left out.
            var root = Directory.GetParent(Samples.Folder("sd")).Parent.Parent.FullName;
            var code = Directory.GetFiles(root, "*.cs", SearchOption.AllDirectories)
                .Where(f => !f.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar))
                .Select(File.ReadAllText);
            foreach (var element in new[] { "language", "font" })
            {
                var keys = config.Root.Element(element).Elements("item").Select(i => (string)i.Attribute("key")).ToList();
                var method = element == "language" ? "GetVal" : "GetFont";
                // Only literal arguments such as GetVal("Save") match, so keys built at run time
                // are not checked; Except yields the keys that are used but missing, and unused
                // keys in the file pass.
                var used = code.SelectMany(c => Regex.Matches(c, method + "\\(\"([^\"]+)\"\\)").Cast<Match>()).Select(m => m.Groups[1].Value).Distinct();
                Assert.Empty(used.Except(keys));
            }
        }
    }
}

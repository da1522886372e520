/*
 * Loads sample folders through FrmSelectBreathType as the main window would, then checks which
 * detail view appears, the session counts in CurrentData, the save button and what is remembered
 * between starts. Load disposes the dialog straight away and then calls Application.DoEvents, so
 * pending window messages are processed before the assertions run. The restart test runs the
 * program twice through NextStart.StartAndLoad.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm;
using Xunit;

namespace Melratix.BreathCare.Tests
{
    /// <summary>The select-data dialog's loading, below its folder dialog, as FrmMain opens it.</summary>
    public class SelectDataTests
    {
        /// <summary>
        /// Third-generation samples, whose names begin with t, are loaded from the copy without the
        /// 4 March session, because the views' statistics need minute rows.
        /// </summary>
        static string Folder(string sample) => sample.StartsWith("t") ? Samples.ThirdWithMinutes(sample) : Samples.Folder(sample);

        static void Load(bool single, string folder)
        {
            using (var dialog = new FrmSelectBreathType())
            {
                if (single) dialog.LoadSingleBreath(folder);
                else dialog.LoadDoubleBreath(folder);
            }
            Application.DoEvents();
        }

        [Theory]
        [InlineData(true, "sd", typeof(FrmDataDetailOfSingle), BreathTypeEnum.SingleBreath, 5)]
        [InlineData(true, "usb", typeof(FrmDataDetailOfSingle), BreathTypeEnum.SingleBreath, 2)]
        [InlineData(true, "ts", typeof(FrmDataDetailOfThirdSingle), BreathTypeEnum.ThirdSingleBreath, 2)]
        [InlineData(false, "dbl", typeof(FrmDataDetailOfDouble), BreathTypeEnum.DoubleBreath, 4)]
        [InlineData(false, "td", typeof(FrmDataDetailOfThirdDouble), BreathTypeEnum.NewThirdDoubleBreath, 2)]
        public void EachDataKindOpensItsView(bool single, string sample, Type view, BreathTypeEnum kind, int sessions)
        {
            using (var views = new Views())
            {
                Load(single, Folder(sample));

                Assert.IsType(view, views.Shown);
                Assert.Equal(kind, CurrentData.BreathType);
                // The count sums all four session lists, so the check holds whichever list the
                // loader fills.
                Assert.Equal(sessions, CurrentData.BreathEachListOfSingle.Count + CurrentData.BreathEachListOfDouble.Count
                    + CurrentData.BreathEachListOfThirdSingle.Count + CurrentData.BreathEachListOfThirdDouble.Count);
                Assert.True(views.Main.tsbSaveBtn.Enabled);
            }
        }

        [Fact]
        public void FolderWithoutDeviceDataIsReported()
        {
            // A new folder under the temp path, named by a fresh GUID, so it holds no device
            // files.
            var empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            using (var views = new Views())
            {
                // The "data analysis failed" message box (Main_DataAnalysisFail), titled Main_selectpathTips.
                var title = Views.FromDialog(() => Load(false, empty), box => box.Text);

                Assert.Equal("Information", title);
                Assert.False(views.Main.tsbSaveBtn.Enabled);
                Assert.Empty(views.Main.Controls.Find("panelMain", true).Single().Controls);
            }
        }

        [Fact]
        public void ChosenFolderIsWhereTheNextStartBegins()
        {
            // The first run loads the USB folder. The second run loads nothing and returns the
            // folder it started with, which must be the one chosen in the first run.
            NextStart.Run<StartAndLoad, string>(Samples.Folder("usb"));
            Assert.Equal(Samples.Folder("usb"), NextStart.Run<StartAndLoad, string>(null));
        }

        /// <summary>Starts the program, and loads the given folder by the single-level button; returns the folder it started with.</summary>
        public class StartAndLoad : NextStart.Probe<string>
        {
            public override string Run(string folder)
            {
                using (new Views())
                {
                    // Read before any load, so this is the folder the program restored when it
                    // started.
                    var startedIn = CurrentData.LastSelectFolder;
                    // A null folder means start only, with no load.
                    if (folder != null) Load(true, folder);
                    return startedIn;
                }
            }
        }

        [Fact]
        public void SavedDataOpensAgainInItsView()
        {
            // The save path is set directly to a temp file, so the save button writes without
            // showing a file dialog.
            var file = Path.GetTempFileName();
            using (var views = new Views())
            {
                Load(false, Samples.Folder("dbl"));
                // The user picked this file in the save dialog the first time.
                CurrentData.SaveFilePath = file;
                views.Main.tsbSaveBtn.PerformClick();
                // Clearing CurrentData means the sessions counted afterwards can only have come
                // from the saved file.
                CurrentData.Clear();

                views.Main.OpenDataFile(file);
                Assert.IsType<FrmDataDetailOfDouble>(views.Shown);
                Assert.Equal(4, CurrentData.BreathEachListOfDouble.Count);

                // A second save writes to the same file without asking.
                File.Delete(file);
                views.Main.tsbSaveBtn.PerformClick();
                Assert.True(File.Exists(file));
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using Melratix.BreathCare.WinForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melratix.BreathCare.Tests
{
    /// <summary>Shows a view the way FrmMain does: device data written to a saved data file, opened from the main window.</summary>
    sealed class Views : IDisposable
    {
        public FrmMain Main { get; } = new FrmMain();

        static Views()
        {
            // The report forms read their PDF font from C:\Windows\Fonts\simsun.ttc, under Mono a
            // file of that name in the working directory: the README's font stand-in.
            const string font = @"C:\Windows\Fonts\simsun.ttc";
            if (!File.Exists(font))
                File.Copy("/usr/share/fonts/truetype/wqy/wqy-microhei.ttc", font);
        }

        public Views()
        {
            // As a fresh start of the program: nothing loaded.
            CurrentData.Clear();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>Saves what CurrentData holds now and opens that file from the main window; returns the view.</summary>
        public Form OpenLoaded(BreathTypeEnum breathType)
        {
            var file = Path.GetTempFileName();
            CurrentData.BreathType = breathType;
            CurrentData.PatientInfo = new PatientInfo { SN = "TEST" };
            CurrentData.WriteFile(file);
            CurrentData.Clear();
            Main.OpenDataFile(file);
            Application.DoEvents();
            return Shown;
        }

        public Form Shown => Main.Controls.Find("panelMain", true).Single().Controls.OfType<Form>().Single();

        /// <summary>Parses the sample of a kind into CurrentData, as the select-data dialog does.</summary>
        public static void Load(BreathTypeEnum kind)
        {
            switch (kind)
            {
                case BreathTypeEnum.SingleBreath:
                    CurrentData.BreathEachListOfSingle = new SingleBreathBLL().AnalysisFile(Path.Combine(Samples.Folder("sd"), "YHSD-NEW.BYS"), out _, out _);
                    break;
                case BreathTypeEnum.ThirdSingleBreath:
                    // The session statistics need minute rows (ThirdSingleBreathBLL.StatisticsOfOneItem.cs,
                    // ThirdDoubleBreathBLL), so the session of 4 March, which has none, is left out.
                    CurrentData.BreathEachListOfThirdSingle = new ThirdSingleBreathBLL().AnalysisFolder(Samples.Folder("ts"))
                        .Where(each => each.ThirdBreathDetailList.Count > 0).ToList();
                    break;
                case BreathTypeEnum.ThirdDoubleBreath:
                    CurrentData.BreathEachListOfThirdDouble = new ThirdDoubleBreathBLL().AnalysisFolder(Samples.Folder("td"))
                        .Where(each => each.ThirdBreathDetailList.Count > 0).ToList();
                    break;
                case BreathTypeEnum.DoubleBreath:
                    CurrentData.BreathEachListOfDouble = ParserTests.ParseDoubleFolder(out _);
                    break;
            }
        }

        /// <summary>Loads the sample of a kind and opens it from the main window.</summary>
        public Form Open(BreathTypeEnum kind)
        {
            Load(kind);
            return OpenLoaded(kind);
        }

        public static void PickDay(Form view, int day)
        {
            var tree = Find<TreeView>(view, "treeViewDate");
            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == day.ToString("00"));
            Application.DoEvents();
        }

        /// <summary>Picks the sessions between the two dates on the statistics tab and queries them.</summary>
        public static void Query(Form view, DateTime begin, DateTime end)
        {
            Find<TabControl>(view, "tabControl1").SelectedTab = Find<TabPage>(view, "tbpStatistical");
            Find<ucBreathPicker>(view, "ucBreathPicker").CheckDateRange(new BreathItem(begin, end));
            // The third-generation double-level view shows the picked sessions at once.
            view.Controls.Find("btnQuery", true).OfType<Button>().SingleOrDefault()?.PerformClick();
        }

        /// <summary>Calls a control's protected On... method, as a user's action does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Clicks a session's bar in the overview: its row, and hours after noon.</summary>
        public static void ClickSessionBar(Form view, int row, double hoursAfterNoon)
        {
            var overview = Find<PictureBox>(view, "pictureBox1");
            int x = 90 + (int)((overview.Width - 120) * hoursAfterNoon / 24), y = 60 + 30 * row;
            Raise(overview, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Paint(overview);
        }

        public static void Paint(Control control)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
        }

        /// <summary>Runs open, which shows a modal dialog, and reads the dialog before closing it.</summary>
        public static T FromDialog<T>(Action open, Func<Form, T> read)
        {
            T result = default(T);
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    timer.Stop();
                    result = read(dialog);
                    dialog.Close();
                };
                timer.Start();
                open();
            }
            return result;
        }

        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        public void Dispose()
        {
            Main.Dispose();
        }
    }

    /// <summary>
    /// A start of the program: a new application domain with the program's own config file, which
    /// the program's settings are saved to and read from (the test domain has a copy of its own).
    /// </summary>
    public static class NextStart
    {
        public abstract class Probe<T> : MarshalByRefObject
        {
            public abstract T Run(string argument);
        }

        public static T Run<TProbe, T>(string argument) where TProbe : Probe<T>
        {
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = typeof(FrmMain).Assembly.Location + ".config"
            };
            var domain = AppDomain.CreateDomain("next start", null, setup);
            try
            {
                var probe = (TProbe)domain.CreateInstanceAndUnwrap(typeof(TProbe).Assembly.FullName, typeof(TProbe).FullName);
                return probe.Run(argument);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}

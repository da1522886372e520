using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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

        public Views()
        {
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>Saves what CurrentData holds now and opens that file from the main window; returns the view.</summary>
        public Form Open(BreathTypeEnum breathType)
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

        public static void LoadSingle(string sample = "sd")
        {
            var bll = new SingleBreathBLL();
            CurrentData.BreathEachListOfSingle = sample == "sd"
                ? bll.AnalysisFile(Path.Combine(Samples.Folder("sd"), "YHSD-NEW.BYS"), out _, out _)
                : bll.AnalysisFile2(Directory.GetFiles(Samples.Folder(sample)), out _, out _);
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

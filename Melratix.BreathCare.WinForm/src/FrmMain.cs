/*
 * Holds the main window, which loads settings into the shared CurrentData, shows one embedded view
 * at a time and turns the toolbar buttons into loads, saves and reports. The constructor reads
 * configuration before the window appears, and FrmMain_Load then builds the language helper that
 * SetLanguage needs. Opening a file fills CurrentData first and then embeds the detail view chosen
 * by its breath type. OpenNewFrm is the single path for swapping views: it disposes the previous
 * one and enables the Report button for the current type. The Report button builds the query and
 * report form that match that type.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The main window: a toolbar to open device data or a saved data file, save it and make its
    /// report, and below it the view of the loaded data.
    /// </summary>
    public partial class FrmMain : Form, IFrmBase
    {
        /// <summary>
        /// Set in the constructor, so it holds the most recently constructed main window.
        /// </summary>
        public static FrmMain Instance { get; private set; }

        /// <summary>
        /// Null until FrmMain_Load runs, so SetLanguage can only work after the form has loaded.
        /// </summary>
        private LanguageHelper lgHelper;

        /// <summary>
        /// The view shown in the main window (a detail view or a report).
        /// </summary>
        private Form currentFrm;

        public FrmMain()
        {
            InitializeComponent();
            Instance = this;
            // These three settings are read once per construction into the shared CurrentData,
            // before any view reads them.
            CurrentData.ChartColor = (ChartColor)ConfigurationManager.GetSection("ChartColor");
            CurrentData.LastSelectFolder = ConfigurationManager.AppSettings["lastSelectFolder"];
            CurrentData.ReportName = ConfigurationManager.AppSettings["reportName"];
        }

        public void SetLanguage()
        {
            this.Text = lgHelper.GetVal("Main_Title");
            tsbOpenData.Text = lgHelper.GetVal("Main_OpenData");
            tsbOpenFile.Text = lgHelper.GetVal("Main_OpenFile");
            tsbSaveBtn.Text = lgHelper.GetVal("Save");
            tsbReport.Text = lgHelper.GetVal("Main_Report");
            string fontName = lgHelper.GetFont("familyName");
            // float.Parse uses the current culture's number format.
            float fontSize = float.Parse(lgHelper.GetFont("emSize"));
            // GraphicsUnit.Pixel makes emSize a pixel size, not a point size.
            this.Font = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            SetLanguage();
        }

        /// <summary>
        /// Shows the form inside the main window in place of the previous one, without blocking.
        /// </summary>
        public void OpenNewFrm(Form frm)
        {
            // Closing and disposing the old view leaves the panel with only the new one and frees
            // its resources.
            if (currentFrm != null)
            {
                currentFrm.Close();
                currentFrm.Dispose();
            }
            currentFrm = frm;
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            panelMain.Controls.Add(frm);
            frm.Show();
            // Re-evaluated on every swap. For example, ThirdSingleBreath data disables Report,
            // while DoubleBreath enables it.
            tsbReport.Enabled = HasReport(CurrentData.BreathType);
        }

        /// <summary>
        /// Third-generation single-level data has no report form.
        /// </summary>
        private static bool HasReport(BreathTypeEnum breathType)
        {
            // tsbReport_Click also has no case for these two types and returns without changing
            // the view.
            return breathType != BreathTypeEnum.ThirdSingleBreath && breathType != BreathTypeEnum.NewThirdSingleBreath;
        }

        /// <summary>
        /// The detail view of the loaded data.
        /// </summary>
        private static Form CreateDetailFrm(BreathTypeEnum breathType)
        {
            switch (breathType)
            {
                case BreathTypeEnum.SingleBreath:
                    return new FrmDataDetailOfSingle();
                case BreathTypeEnum.DoubleBreath:
                    return new FrmDataDetailOfDouble();
                // The older and newer third-generation types share one detail form.
                case BreathTypeEnum.ThirdSingleBreath:
                case BreathTypeEnum.NewThirdSingleBreath:
                    return new FrmDataDetailOfThirdSingle();
                case BreathTypeEnum.ThirdDoubleBreath:
                case BreathTypeEnum.NewThirdDoubleBreath:
                    return new FrmDataDetailOfThirdDouble();
                // Any type without a matching case returns null.
                default:
                    return null;
            }
        }

        private void tsbOpenData_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmSelectBreathType())
            {
                // The dialog is modal and is disposed when it closes.
                frm.ShowDialog(this);
            }
        }

        private void tsbOpenFile_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog())
            {
                // A cancelled dialog returns without touching CurrentData or the current view.
                if (ofd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                OpenDataFile(ofd.FileName);
            }
        }

        /// <summary>
        /// Loads a saved data file and shows its detail view; a file that is no saved data file
        /// throws, and Program's handler shows it.
        /// </summary>
        public void OpenDataFile(string fileName)
        {
            // Loading comes first, so if it throws, the save path, the Save button and the shown
            // view keep their previous state.
            CurrentData.OpenFile(fileName);
            // Remembering the path lets Save write back to this file without asking.
            CurrentData.SaveFilePath = fileName;
            tsbSaveBtn.Enabled = true;
            // The view is chosen by the breath type of the newly loaded data.
            OpenNewFrm(CreateDetailFrm(CurrentData.BreathType));
        }

        private void tsbSaveBtn_Click(object sender, EventArgs e)
        {
            // The dialog appears only when there is no path yet. If it is cancelled, the path
            // stays empty and the next Save asks again.
            if (string.IsNullOrEmpty(CurrentData.SaveFilePath))
            {
                using (var sfd = new SaveFileDialog())
                {
                    if (sfd.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    CurrentData.SaveFilePath = sfd.FileName;
                }
            }
            CurrentData.WriteFile(CurrentData.SaveFilePath);
        }

        private void tsbReport_Click(object sender, EventArgs e)
        {
            Form report;
            // Each case builds its query from CurrentData before creating the report form that
            // reads it.
            switch (CurrentData.BreathType)
            {
                case BreathTypeEnum.SingleBreath:
                    var queryOfSingle = new ReportQueryOfSingle();
                    queryOfSingle.Create();
                    var reportOfSingle = new FrmReportOfSingle(queryOfSingle);
                    // Pages of an earlier report must not land in this report's PDF.
                    reportOfSingle.EnsureTempPath();
                    reportOfSingle.DeleteTempImages();
                    report = reportOfSingle;
                    break;
                case BreathTypeEnum.DoubleBreath:
                    var queryOfDouble = new ReportQueryOfDouble();
                    queryOfDouble.Create();
                    var reportOfDouble = new FrmReportOfDouble(queryOfDouble);
                    reportOfDouble.EnsureTempPath();
                    reportOfDouble.DeleteTempImages();
                    report = reportOfDouble;
                    break;
                case BreathTypeEnum.ThirdDoubleBreath:
                case BreathTypeEnum.NewThirdDoubleBreath:
                    var queryOfThirdDouble = new ReportQueryOfThirdDouble();
                    queryOfThirdDouble.Create();
                    // This report takes its query through a setter rather than its constructor,
                    // and it clears no temporary images.
                    var reportOfThirdDouble = new FrmReportOfThirdDouble();
                    reportOfThirdDouble.SetReportQueryOfDoubleOfThirdGeneration(queryOfThirdDouble);
                    report = reportOfThirdDouble;
                    break;
                default:
                    return;
            }
            // The report replaces the embedded detail view, and the Report button is re-enabled by
            // the current type.
            OpenNewFrm(report);
        }
    }
}

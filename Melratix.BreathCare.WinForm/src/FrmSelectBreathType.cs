/*
 * Lets the user pick single-level or double-level ventilator data, then reads a folder and fills
 * the shared CurrentData state with the parsed sessions, daily summaries, serial number and data
 * type before opening the matching detail form in FrmMain. The button handlers show a folder
 * dialog, and only a confirmed choice is passed to the public LoadSingleBreath(string) or
 * LoadDoubleBreath(string). Those public methods can also be called with a path directly. The
 * folder layout picks the parser: an SD file whose path contains "YHSD-NEW.BYS", loose per-session
 * files with no subfolders, or subfolders read by the third-generation parsers. In the
 * third-generation case, DeviceLevel picks between the older and newer BreathType values.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Melratix.BreathCare.Domain;

namespace Melratix.BreathCare.WinForm
{
    public partial class FrmSelectBreathType : Form, IFrmBase
    {
        //双水平的文件BLL
        private static DoubleBreathBLL bllBreath = new DoubleBreathBLL();

        //单水平的文件BLL
        private static SingleBreathBLL bllSingleBreath = new SingleBreathBLL();

        //第三代新单水平的文件BLL
        private static ThirdSingleBreathBLL thirdSingleBreathBLL = new ThirdSingleBreathBLL();

        //第三代新双水平的文件BLL
        private static ThirdDoubleBreathBLL thirdDoubleBreathBLL = new ThirdDoubleBreathBLL();

        /// <summary>
        /// Set only in the Load handler and used by SetLanguage and the hover tips. The load
        /// methods create their own local helper, so they also work on a form that never loaded.
        /// </summary>
        private LanguageHelper lgHelper;

        public FrmSelectBreathType()
        {
            InitializeComponent();
        }

        #region 界面多语言

        /// <summary>
        /// Sets the title and button texts from language keys. The font size is parsed under the
        /// current culture and applied in pixels. Only the form's Font is set, and the buttons pick
        /// it up unless they carry a font of their own.
        /// </summary>
        public void SetLanguage()
        {
            this.Text = lgHelper.GetVal("Main_SelectType");

            btnDoubleSelect.Text = lgHelper.GetVal("Main_DoubleBreath");
            btnSingleSelect.Text = lgHelper.GetVal("Main_SingleBreath");

            string fontName = lgHelper.GetFont("familyName");
            float fontSize = float.Parse(lgHelper.GetFont("emSize"));
            this.Font = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        private void FrmSelectBreathType_Load(object sender, EventArgs e)
        {
            // The current thread's culture name is what LanguageHelper receives for every lookup
            // on this form.
            string langName = Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(langName);
            SetLanguage();
        }

        #endregion

        /// <summary>
        /// 选择双水平文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The form closes after the load returns, whether the dialog was cancelled, parsing
            // failed or data was loaded.
            LoadDoubleBreath();
            this.Close();
        }

        /// <summary>
        /// 打开单水平呼吸机文件
        /// </summary>
        private void LoadSingleBreath()
        {
            // This local shadows the lgHelper field inside this method.
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            // The using block disposes the dialog once the selection has been handled.
            using (var fbd = new FolderBrowserDialog())
            {
                //记录当前文件夹
                fbd.SelectedPath = CurrentData.LastSelectFolder;
                fbd.Description = lgHelper.GetVal("Main_selectpath");
                fbd.ShowNewFolderButton = false;
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Only a confirmed choice reaches the loader. Cancelling changes neither
                    // CurrentData nor the saved folder.
                    LoadSingleBreath(fbd.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Loads the single-level data of the chosen folder (SD card, one file a session, or third generation).
        /// </summary>
        public void LoadSingleBreath(string selectedPath)
        {
            // Saves the folder first, so a folder that fails to parse still becomes the dialog's
            // next starting point.
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            //保存上次选择的文件夹文件夹
            SaveOldPath(selectedPath);
            // The filter below lowercases paths, so "Summer.BYS" is excluded too. Subdirectories
            // are not filtered here, so any subfolder, even "gprs", leads to the third-generation
            // branch.
            CurrentData.SaveFilePath = "";//上次保存的文件地址清空
            //选择的文件夹下所有文件的路径
            List<string> allFiles = Directory.GetFiles(selectedPath).ToList().Where(item => !item.ToLower().Contains("summer.bys")).ToList();
            //选择文件夹下的所有部件
            List<string> dics = Directory.GetDirectories(selectedPath).ToList();
            // This is a case-sensitive substring test on the full path. A lowercase "yhsd-new.bys"
            // falls through, and this branch wins even when subfolders exist. Only the first match
            // is parsed.
            if (allFiles.Any(x => x.Contains("YHSD-NEW.BYS")))
            {
                string fileName = allFiles.First(x => x.Contains("YHSD-NEW.BYS"));
                string strDeviceSN = "";
                int version = 0;
                List<SingleBreathEach> oldSBEach = bllSingleBreath.AnalysisFile(fileName, out strDeviceSN, out version);
                // An empty parse shows a message and returns before any parsed data is written to
                // CurrentData.
                if (!oldSBEach.Any())
                {
                    MessageBox.Show(lgHelper.GetVal("Main_DataAnalysisFail"), lgHelper.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An existing PatientInfo is reused and only its SN is replaced.
                if (CurrentData.PatientInfo == null)
                {
                    CurrentData.PatientInfo = new PatientInfo();
                }

                CurrentData.PatientInfo.SN = strDeviceSN;
                CurrentData.SingleVersion = version;
                CurrentData.BreathEachListOfSingle = oldSBEach;
                CurrentData.BreathDayListOfSingle = bllSingleBreath.GetBreathDayList(CurrentData.BreathEachListOfSingle);
                CurrentData.BreathType = BreathTypeEnum.SingleBreath;
                // CurrentData is complete before the detail form is constructed and opened.
                FrmMain.Instance.tsbSaveBtn.Enabled = true;

                FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfSingle());
            }
            else if (!dics.Any())
            {

                string strDeviceSN = "";
                int version = 0;
                // Every remaining top-level file is parsed in one call, and the serial and format
                // version come back through the out parameters.
                List<SingleBreathEach> oldSBEach = bllSingleBreath.AnalysisFile2(allFiles.ToArray(),out strDeviceSN,out version);
                if (!oldSBEach.Any())
                {
                    MessageBox.Show(lgHelper.GetVal("Main_DataAnalysisFail"), lgHelper.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CurrentData.PatientInfo == null)
                {
                    CurrentData.PatientInfo = new PatientInfo();
                }

                CurrentData.PatientInfo.SN = strDeviceSN;
                //增加版本号
                CurrentData.SingleVersion= version;
                CurrentData.BreathEachListOfSingle = oldSBEach;
                CurrentData.BreathDayListOfSingle = bllSingleBreath.GetBreathDayList(CurrentData.BreathEachListOfSingle);
                CurrentData.BreathType = BreathTypeEnum.SingleBreath;
                FrmMain.Instance.tsbSaveBtn.Enabled = true;

                FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfSingle());
            }
            else
            {
                // Used whenever subfolders exist and no SD file matched.
                List<ThirdSingleBreathEach> thirdSingleBreathEaches = thirdSingleBreathBLL.AnalysisFolder(selectedPath);
                if (!thirdSingleBreathEaches.Any())
                {
                    MessageBox.Show(lgHelper.GetVal("Main_DataAnalysisFail"), lgHelper.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CurrentData.PatientInfo == null)
                {
                    CurrentData.PatientInfo = new PatientInfo();
                }
                // The serial and level are read from the first entry only.
                string deviceSN = thirdSingleBreathEaches.First().DeviceSN;
                int deviceLevel = thirdSingleBreathEaches.First().DeviceLevel;
                CurrentData.PatientInfo.SN = deviceSN;
                CurrentData.BreathEachListOfThirdSingle = thirdSingleBreathEaches;
                CurrentData.BreathDayListOfThirdSingle = thirdSingleBreathBLL.GetBreathDayList(CurrentData.BreathEachListOfThirdSingle);
                // DeviceLevel 1 maps to ThirdSingleBreath, and every other level, such as 2, maps
                // to NewThirdSingleBreath.
                CurrentData.BreathType = deviceLevel == 1 ? BreathTypeEnum.ThirdSingleBreath : BreathTypeEnum.NewThirdSingleBreath;
                FrmMain.Instance.tsbSaveBtn.Enabled = true;
                //打开详细界面
                FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfThirdSingle());
            }
        }

        /// <summary>
        /// 打开双水平呼吸机文件
        /// </summary>
        private void LoadDoubleBreath()
        {
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);

            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                //记录当前文件夹
                fbd.SelectedPath = CurrentData.LastSelectFolder;
                fbd.Description = lgHelper.GetVal("Main_selectpath"); ;
                fbd.ShowNewFolderButton = false;
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    LoadDoubleBreath(fbd.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Loads the double-level data of the chosen folder (one file a session, or third generation).
        /// </summary>
        public void LoadDoubleBreath(string selectedPath)
        {
            // Mirrors LoadSingleBreath(string), except that there is no SD-card case.
            LanguageHelper lgHelper = new LanguageHelper(Thread.CurrentThread.CurrentCulture.Name);
            //保存上次选择的文件夹文件夹
            SaveOldPath(selectedPath);
            CurrentData.SaveFilePath = "";//上次保存的文件地址清空
            //选择文件夹下的所有部件
            List<string> dics = Directory.GetDirectories(selectedPath).ToList().Where(item => !item.ToLower().EndsWith("gprs")).ToList();
            // Subfolders ending in "gprs" (case-insensitive) were removed above, so a folder whose
            // only subfolder is "GPRS" still takes this per-file branch. AnalysisFolder then reads
            // the .bys files inside it.
            if (!dics.Any())
            {
                string strSN = "";
                List<DoubleBreathEach> newDBEach = AnalysisFolder(selectedPath, out strSN);
                if (!newDBEach.Any())
                {
                    MessageBox.Show(lgHelper.GetVal("Main_DataAnalysisFail"), lgHelper.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CurrentData.PatientInfo == null)
                {
                    CurrentData.PatientInfo = new PatientInfo();
                }

                // This is a fallback serial for when no parsed file returned one and the path
                // contains "YH" (case-sensitive). For example, "D:\YH-0031-07" gives "YH*0031*07".
                // A path ending in a separator gives an empty name.
                if (strSN == "" && selectedPath.Contains("YH"))
                {
                    strSN = Path.GetFileName(selectedPath).Replace("-", "*");
                }
                CurrentData.PatientInfo.SN = strSN;
                CurrentData.BreathEachListOfDouble = newDBEach;
                CurrentData.BreathDayListOfDouble = bllBreath.GetBreathDayList(CurrentData.BreathEachListOfDouble);

                CurrentData.BreathType = BreathTypeEnum.DoubleBreath;
                FrmMain.Instance.tsbSaveBtn.Enabled = true;

                FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfDouble());
            }
            else
            {
                // Used when any non-gprs subfolder exists.
                List<ThirdDoubleBreathEach> thirdDoubleBreathEaches = thirdDoubleBreathBLL.AnalysisFolder(selectedPath);
                if (!thirdDoubleBreathEaches.Any())
                {
                    MessageBox.Show(lgHelper.GetVal("Main_DataAnalysisFail"), lgHelper.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CurrentData.PatientInfo == null)
                {
                    CurrentData.PatientInfo = new PatientInfo();
                }
                string deviceSN = thirdDoubleBreathEaches.First().DeviceSN;
                int deviceLevel = thirdDoubleBreathEaches.First().DeviceLevel;
                CurrentData.PatientInfo.SN = deviceSN;
                CurrentData.BreathEachListOfThirdDouble = thirdDoubleBreathEaches;
                CurrentData.BreathDayListOfThirdDouble = thirdDoubleBreathBLL.GetBreathDayList(CurrentData.BreathEachListOfThirdDouble);
                // DeviceLevel 1 maps to ThirdDoubleBreath, and any other level maps to
                // NewThirdDoubleBreath. Level is taken from the first entry.
                CurrentData.BreathType = deviceLevel == 1 ? BreathTypeEnum.ThirdDoubleBreath : BreathTypeEnum.NewThirdDoubleBreath;
                FrmMain.Instance.tsbSaveBtn.Enabled = true;
                //打开详细界面
                FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfThirdDouble());
            }
        }

        /// <summary>
        /// 保存上次选择路径（最近打开文件夹）
        /// </summary>
        public void SaveOldPath(string path)
        {
            // CurrentData is updated first, then the exe configuration's "lastSelectFolder" key is
            // saved. The key must already exist, since the Settings indexer returns null for a
            // missing key and reading Value would then throw.
            CurrentData.LastSelectFolder = path;
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["lastSelectFolder"].Value = path;
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// 得到移动端gprs文件，返回gprs文件名集合
        /// </summary>
        public List<string> GetGPRSFileNames(string selectedPath)
        {
            //选择文件夹下的所有部件
            List<string> dics = Directory.GetDirectories(selectedPath).ToList();

            List<string> fileNames = new List<string> { };
            foreach (var dic in dics)
            {
                // Lowercases the full path, so "GPRS" and "DataGprs" both match. Only direct
                // subfolders are searched, without recursion.
                if (dic.ToLower().EndsWith("gprs"))
                {
                    fileNames.AddRange(Directory.GetFiles(dic, "*.bys").ToList());
                }
            }
            return fileNames;
        }

        /// <summary>
        /// 解析选择的部件
        /// </summary>
        public List<DoubleBreathEach> AnalysisFolder(string foldPath, out string strSN)
        {
            // The result holds one entry per file that parsed. Unrecognised files, which come back
            // as null, are skipped.
            List<DoubleBreathEach> bagList = new List<DoubleBreathEach>();
            //选择的文件夹下所有文件的路径
            List<string> allFiles = Directory.GetFiles(foldPath).ToList().Where(item => !item.ToLower().Contains("summer.bys")).ToList();
            //增加GPRS文件
            allFiles.AddRange(GetGPRSFileNames(foldPath));
            // The value ends up as the serial of the last successfully parsed file in listing
            // order, with GPRS files after the top-level ones. It stays "" when nothing parsed.
            strSN = "";
            foreach (string str in allFiles)
            {
                string deviceSN = "";
                DoubleBreathEach doubleBreathEach = bllBreath.AnalysisFile(str, out deviceSN);
                if (doubleBreathEach != null)
                {
                    bagList.Add(doubleBreathEach);
                    strSN = deviceSN;
                }
            }
            return bagList;
        }

        private void btnSingleSelect_Click(object sender, EventArgs e)
        {
            // The form closes after the single-level load, whatever its outcome.
            LoadSingleBreath();
            this.Close();
        }

        private void btnDoubleSelect_MouseHover(object sender, EventArgs e)
        {
            // Needs lgHelper from Load. The leave handlers below hide the tip again.
            lbltips.Text = lgHelper.GetVal("Main_Tip") + " : " + lgHelper.GetVal("Main_TipDoubleBreath");
            lbltips.Visible = true;
        }

        private void btnDoubleSelect_MouseLeave(object sender, EventArgs e)
        {
            lbltips.Visible = false;
        }

        private void btnSingleSelect_MouseHover(object sender, EventArgs e)
        {
            lbltips.Text = lgHelper.GetVal("Main_Tip") + " : " + lgHelper.GetVal("Main_TipSingleBreath");
            lbltips.Visible = true;
        }

        private void btnSingleSelect_MouseLeave(object sender, EventArgs e)
        {
            lbltips.Visible = false;
        }

        private void lbltips_Click(object sender, EventArgs e)
        {

        }
    }
}

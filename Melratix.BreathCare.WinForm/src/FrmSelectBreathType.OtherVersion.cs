/*
 * Lets the user choose single-level or double-level ventilator data, asks for a folder, parses it
 * with one of four static parsers, and loads the results into the shared CurrentData state before
 * opening the matching detail form inside FrmMain. The folder's contents choose the parser. The
 * options are a file whose path contains "YHSD-NEW.BYS", loose files with no subfolders, or
 * subfolders handled by the third-generation folder parsers. Each successful load stores the
 * serial number, the per-session list and the per-day list, sets BreathType, and enables the main
 * save button. The chosen folder is remembered in the exe configuration. Localised texts and the
 * font come from a LanguageHelper that is created when the form loads.
 */
using Melratix.BreathCare.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    public class FrmSelectBreathType : Form, IFrmBase
    {
        /// <summary>
        /// The parsers are static, so every instance of this form shares them. The double-level
        /// parser is also called once per file by AnalysisFolder.
        /// </summary>
        private static readonly DoubleBreathBLL bllBreath = new DoubleBreathBLL();
        private static readonly SingleBreathBLL bllSingleBreath = new SingleBreathBLL();
        private static readonly ThirdSingleBreathBLL thirdSingleBreathBLL = new ThirdSingleBreathBLL();
        private static readonly ThirdDoubleBreathBLL thirdDoubleBreathBLL = new ThirdDoubleBreathBLL();
        /// <summary>
        /// Assigned only in the Load handler. SetLanguage and the hover handlers dereference it, so
        /// they must not run before Load. The loaders build their own helper instead.
        /// </summary>
        private LanguageHelper lgHelper;

        private IContainer components;
        private Button btnDoubleSelect;
        private Button btnSingleSelect;
        private Label lbltips;
        private Panel panel1;

        public FrmSelectBreathType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the title, the two button texts and the font from the language helper. emSize is
        /// parsed with float.Parse under the current culture and applied in pixels. Both buttons
        /// get the same Font object explicitly, so they no longer follow the form's ambient font if
        /// it changes later.
        /// </summary>
        public void SetLanguage()
        {
            this.Text = lgHelper.GetVal("Main_SelectType");
            btnDoubleSelect.Text = lgHelper.GetVal("Main_DoubleBreath");
            btnSingleSelect.Text = lgHelper.GetVal("Main_SingleBreath");
            string familyName = lgHelper.GetFont("familyName");
            float emSize = float.Parse(lgHelper.GetFont("emSize"));
            this.Font = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            btnDoubleSelect.Font = this.Font;
            btnSingleSelect.Font = this.Font;
        }

        private void FrmSelectBreathType_Load(object sender, EventArgs e)
        {
            // The culture name of the current thread is what LanguageHelper receives for every
            // GetVal and GetFont lookup on this form.
            string langName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            lgHelper = new LanguageHelper(langName);
            SetLanguage();
        }

        /// <summary>
        /// Wired to the double-level button. The form closes once LoadDoubleBreath returns, whether
        /// the user cancelled, parsing failed or data was loaded.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            LoadDoubleBreath();
            this.Close();
        }
        /// <summary>
        /// 单水平
        /// </summary>
        private void LoadSingleBreath()
        {
            // Builds a local helper instead of using the lgHelper field.
            var lang = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The dialog starts at the folder last confirmed, which SaveOldPath updates on every
            // OK.
            dialog.SelectedPath = CurrentData.LastSelectFolder;
            dialog.Description = lang.GetVal("Main_selectpath");
            dialog.ShowNewFolderButton = false;
            // Cancelling leaves CurrentData and the saved folder untouched.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                SaveOldPath(dialog.SelectedPath);
                CurrentData.SaveFilePath = "";//读取新文件后让之前文件路径失效
                // Only top-level files are listed. The filter lowercases the path, so "Summer.BYS"
                // is dropped as well.
                List<string> files = Directory.GetFiles(dialog.SelectedPath).ToList().Where(item => { return !item.ToLower().Contains("summer.bys");}).ToList();//非GPRS数据
                // No subfolder is filtered out here, unlike in LoadDoubleBreath. Even a lone
                // "gprs" subfolder sends the selection to the third-generation branch when no SD
                // file is present.
                List<string> breathFoldPaths = Directory.GetDirectories(dialog.SelectedPath).ToList();

                // This is a case-sensitive substring test on the full path, so "yhsd-new.bys" in
                // lowercase falls through to the next branches. This branch wins even when
                // subfolders exist.
                if (files.Any(x => x.Contains("YHSD-NEW.BYS")))//SD卡数据
                {
                    // Only the first matching file is parsed, and every other file in the folder
                    // is ignored on this path.
                    string path = files.First(x => x.Contains("YHSD-NEW.BYS"));

                    string strSN = "";
                    int version = 0;
                    List<SingleBreathEach> data = bllSingleBreath.AnalysisFile(path, out strSN, out version);
                    // An empty result aborts with a message before any parsed data reaches
                    // CurrentData. The folder setting and SaveFilePath have already been changed
                    // above.
                    if (!data.Any())
                    {
                        MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // PatientInfo is created only when missing. Otherwise the existing object is
                    // kept and only its SN is overwritten.
                    if (CurrentData.PatientInfo == null)
                    {
                        CurrentData.PatientInfo = new PatientInfo();
                    }
                    CurrentData.PatientInfo.SN = strSN;
                    CurrentData.SingleVersion = version;
                    CurrentData.BreathEachListOfSingle = data;
                    CurrentData.BreathDayListOfSingle = bllSingleBreath.GetBreathDayList(CurrentData.BreathEachListOfSingle);
                    CurrentData.BreathType = BreathTypeEnum.SingleBreath;
                    // All CurrentData fields are assigned before the detail form is constructed
                    // and opened.
                    FrmMain.Instance.tsbSaveBtn.Enabled = true;
                    FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfSingle());
                }
                else
                {
                    if (!breathFoldPaths.Any())//U盘数据
                    {
                        string strSN = "";
                        int version = 0;
                        // All remaining top-level files go to AnalysisFile2 in one call, and the
                        // serial number and format version come back through the out parameters.
                        List<SingleBreathEach> data = bllSingleBreath.AnalysisFile2(files.ToArray(), out strSN, out version);
                        if (!data.Any())
                        {
                            MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (CurrentData.PatientInfo == null)
                        {
                            CurrentData.PatientInfo = new PatientInfo();
                        }
                        CurrentData.PatientInfo.SN = strSN;
                        CurrentData.SingleVersion = version;
                        CurrentData.BreathEachListOfSingle = data;
                        CurrentData.BreathDayListOfSingle = bllSingleBreath.GetBreathDayList(CurrentData.BreathEachListOfSingle);
                        CurrentData.BreathType = BreathTypeEnum.SingleBreath;
                        FrmMain.Instance.tsbSaveBtn.Enabled = true;
                        FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfSingle());
                    }
                    else//电脑数据
                    {
                        //bys文件夹，如果是DreamStat使用需要对数据加工一下
                        var list = thirdSingleBreathBLL.AnalysisFolder(dialog.SelectedPath);
                        if (!list.Any())
                        {
                            MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Only the first entry's level is checked, and a first entry at
                        // DeviceLevel 2 is refused. The serial number below is likewise taken from
                        // the first entry alone.
                        if (list.First().DeviceLevel == 2)
                        {
                            MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (CurrentData.PatientInfo == null)
                        {
                            CurrentData.PatientInfo = new PatientInfo();
                        }
                        string strSN = list.First().DeviceSN;
                        var level = list.First().DeviceLevel;
                        CurrentData.PatientInfo.SN = strSN;
                        CurrentData.BreathEachListOfThirdSingle = list;
                        CurrentData.BreathDayListOfThirdSingle = thirdSingleBreathBLL.GetBreathDayList(CurrentData.BreathEachListOfThirdSingle);
                        // Level 2 has already returned above, so level 1 gives ThirdSingleBreath
                        // and any other level gives ThirdDoubleBreath.
                        CurrentData.BreathType = level == 1 ? BreathTypeEnum.ThirdSingleBreath : BreathTypeEnum.ThirdDoubleBreath;
                        FrmMain.Instance.tsbSaveBtn.Enabled = true;
                        FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfThirdSingle());
                    }
                }
            }
        }
        /// <summary>
        /// 双水平
        /// </summary>
        private void LoadDoubleBreath()
        {
            var lang = new LanguageHelper(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = CurrentData.LastSelectFolder;
            dialog.Description = lang.GetVal("Main_selectpath");
            dialog.ShowNewFolderButton = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The folder is saved before parsing, so even a folder that fails to parse becomes
                // the next starting folder.
                SaveOldPath(dialog.SelectedPath);
                CurrentData.SaveFilePath = "";//读取新文件后让之前文件路径失效
                // Subfolders whose lowercase path ends with "gprs" do not count when choosing the
                // branch. For example, a folder holding .bys files plus only a "GPRS" subfolder
                // still takes the per-file branch, and that branch reads the subfolder through
                // GetGPRSFileNames.
                List<string> breathFoldPaths = Directory.GetDirectories(dialog.SelectedPath).ToList().Where(item => { return !item.ToLower().EndsWith("gprs"); }).ToList();
                if (!breathFoldPaths.Any())
                {
                    //呼吸机格式
                    //GD-003000102101001
                    string strSN = "";
                    var list = AnalysisFolder(dialog.SelectedPath, out strSN);
                    if (!list.Any())
                    {
                        MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (CurrentData.PatientInfo == null)
                    {
                        CurrentData.PatientInfo = new PatientInfo();
                    }
                    // This is a fallback serial for when no parsed file supplied one and the path
                    // contains "YH" (case-sensitive, anywhere in the path). The last folder name
                    // is used with dashes turned into asterisks, so "D:\YH-0031-07" gives
                    // "YH*0031*07". A path ending in a separator yields an empty name.
                    if (strSN == "" && dialog.SelectedPath.Contains("YH"))
                    {
                        strSN = Path.GetFileName(dialog.SelectedPath).Replace("-", "*");
                    }
                    CurrentData.PatientInfo.SN = strSN;
                    CurrentData.BreathEachListOfDouble = list;
                    CurrentData.BreathDayListOfDouble = bllBreath.GetBreathDayList(CurrentData.BreathEachListOfDouble);
                    CurrentData.BreathType = BreathTypeEnum.DoubleBreath;
                    FrmMain.Instance.tsbSaveBtn.Enabled = true;
                    FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfDouble());
                }
                else
                {
                    var list = thirdDoubleBreathBLL.AnalysisFolder(dialog.SelectedPath);
                    if (!list.Any())
                    {
                        MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Mirrors the single-level check. A first entry at DeviceLevel 1 is refused,
                    // so the ternary below yields ThirdDoubleBreath for every list that reaches
                    // it.
                    if (list.First().DeviceLevel == 1)
                    {
                        MessageBox.Show(lang.GetVal("Main_DataAnalysisFail"), lang.GetVal("Main_selectpathTips"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (CurrentData.PatientInfo == null)
                    {
                        CurrentData.PatientInfo = new PatientInfo();
                    }
                    string strSN = list.First().DeviceSN;
                    var level = list.First().DeviceLevel;
                    CurrentData.PatientInfo.SN = strSN;
                    CurrentData.BreathEachListOfThirdDouble = list;
                    CurrentData.BreathDayListOfThirdDouble = thirdDoubleBreathBLL.GetBreathDayList(CurrentData.BreathEachListOfThirdDouble);
                    CurrentData.BreathType = level == 1 ? BreathTypeEnum.ThirdSingleBreath : BreathTypeEnum.ThirdDoubleBreath;
                    FrmMain.Instance.tsbSaveBtn.Enabled = true;
                    FrmMain.Instance.OpenNewFrm(new FrmDataDetailOfThirdDouble());
                }

            }
        }
        /// <summary>
        /// 更新默认上次文件夹
        /// </summary>
        public void SaveOldPath(string path)
        {
            // The in-memory value is updated first, then the "lastSelectFolder" appSettings entry
            // in the exe's configuration file. That key must already exist: the Settings indexer
            // returns null for a missing key, and reading Value would then throw.
            CurrentData.LastSelectFolder = path;
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["lastSelectFolder"].Value = path;
            configuration.Save(ConfigurationSaveMode.Modified);
        }
        /// <summary>
        /// 获取GPRS文件列表
        /// </summary>
        /// <param name="selectedPath"></param>
        /// <returns></returns>
        public List<string> GetGPRSFileNames(string selectedPath)
        {
            // Searches only direct subfolders whose lowercase path ends with "gprs", such as
            // "GPRS" or "DataGprs", and collects their *.bys files without recursing. It returns
            // an empty list when no such folder exists.
            List<string> list = new List<string>();
            List<string> breathFoldPaths = Directory.GetDirectories(selectedPath).ToList();
            foreach (var item in breathFoldPaths)
            {
                if (item.ToLower().EndsWith("gprs"))
                {
                    list.AddRange(Directory.GetFiles(item, "*.bys").ToList());//呼吸机导出的数据GPRS的文件夹
                }
            }
            return list;
        }
        /// <summary>
        /// 文件夹解析
        /// </summary>
        /// <param name="foldPath"></param>
        /// <returns></returns>
        public List<DoubleBreathEach> AnalysisFolder(string foldPath,out string strSN)
        {
            List<DoubleBreathEach> allobj = new List<DoubleBreathEach>();
            // Top-level files other than "summer.bys" are combined with the GPRS subfolder files,
            // and each file is parsed on its own.
            List<string> files = Directory.GetFiles(foldPath).ToList().Where(item => { return !item.ToLower().Contains("summer.bys"); }).ToList();//非GPRS数据
            files.AddRange(GetGPRSFileNames(foldPath));
            strSN = "";
            foreach (var item in files)
            {
                string sn = "";
                // A null result means the file was not recognised. It is skipped, and the serial
                // found so far is kept.
                var obj = bllBreath.AnalysisFile(item, ref sn);
                if (obj != null)
                {
                    allobj.Add(obj);
                    // strSN ends up as the serial of the last file that parsed in listing order.
                    // It stays empty when nothing parsed.
                    strSN = sn;
                }
            }
            return allobj;
        }

        /// <summary>
        /// Same pattern as btnSelect_Click: the form closes after the single-level load, whatever
        /// its outcome.
        /// </summary>
        private void btnSingleSelect_Click(object sender, EventArgs e)
        {
            LoadSingleBreath();
            this.Close();
        }

        private void btnDoubleSelect_MouseHover(object sender, EventArgs e)
        {
            // Shows the localised tip in the bottom label while hovering. This depends on
            // lgHelper, so it needs Load to have run.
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

        /// <summary>
        /// Disposes the designer component container only when called with disposing set to true,
        /// then lets Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the two buttons side by side and a tips label filling a panel docked at the
        /// bottom; the label stays hidden until a hover. SetLanguage replaces the design-time texts
        /// at Load. The double-level button's Click goes to btnSelect_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDoubleSelect = new System.Windows.Forms.Button();
            this.btnSingleSelect = new System.Windows.Forms.Button();
            this.lbltips = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDoubleSelect
            // 
            this.btnDoubleSelect.Location = new System.Drawing.Point(30, 63);
            this.btnDoubleSelect.Name = "btnDoubleSelect";
            this.btnDoubleSelect.Size = new System.Drawing.Size(224, 60);
            this.btnDoubleSelect.TabIndex = 2;
            this.btnDoubleSelect.Text = "请选择双水平文件夹";
            this.btnDoubleSelect.UseVisualStyleBackColor = true;
            this.btnDoubleSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnDoubleSelect.MouseLeave += new System.EventHandler(this.btnDoubleSelect_MouseLeave);
            this.btnDoubleSelect.MouseHover += new System.EventHandler(this.btnDoubleSelect_MouseHover);
            // 
            // btnSingleSelect
            // 
            this.btnSingleSelect.Location = new System.Drawing.Point(260, 63);
            this.btnSingleSelect.Name = "btnSingleSelect";
            this.btnSingleSelect.Size = new System.Drawing.Size(224, 60);
            this.btnSingleSelect.TabIndex = 3;
            this.btnSingleSelect.Text = "单水平呼吸机";
            this.btnSingleSelect.UseVisualStyleBackColor = true;
            this.btnSingleSelect.Click += new System.EventHandler(this.btnSingleSelect_Click);
            this.btnSingleSelect.MouseLeave += new System.EventHandler(this.btnSingleSelect_MouseLeave);
            this.btnSingleSelect.MouseHover += new System.EventHandler(this.btnSingleSelect_MouseHover);
            // 
            // lbltips
            // 
            this.lbltips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbltips.Location = new System.Drawing.Point(5, 0);
            this.lbltips.Name = "lbltips";
            this.lbltips.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.lbltips.Size = new System.Drawing.Size(503, 49);
            this.lbltips.TabIndex = 4;
            this.lbltips.Text = "提示：选择 SD 卡或电脑中双水平（ Bi-level）呼吸机导出";
            this.lbltips.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbltips.Visible = false;
            this.lbltips.Click += new System.EventHandler(this.lbltips_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbltips);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(508, 49);
            this.panel1.TabIndex = 5;
            // 
            // FrmSelectBreathType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 204);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSingleSelect);
            this.Controls.Add(this.btnDoubleSelect);
            this.Name = "FrmSelectBreathType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择呼吸机类型";
            this.Load += new System.EventHandler(this.FrmSelectBreathType_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

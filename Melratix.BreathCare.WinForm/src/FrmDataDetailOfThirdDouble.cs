/*
 * Drives the statistics side of a detailed breath-data view and its localisation. When breath
 * items are picked, it stores a noon-to-noon date window, repaints the date tree, has
 * thirdBreathBLL compute statistics for the picked items, and writes each resulting string into a
 * value label. InitStatisticsDataProfilingLayoutController pairs caption and value control names
 * into two groups and gives them to a DataProfilingLayoutController that lays out panelStatistics.
 * InitLanguage (also reached through SetLanguage) keeps a LanguageHelper in lg for the current
 * thread culture, fills caption texts, applies fonts through the recursive GetControl, fixes label
 * minimum widths, and then re-runs that layout only if the controller already exists.
 * RemoveControlEvent uses reflection to strip every handler stored under one of Control's private
 * event keys.
 */
using Melratix.BreathCare.Controls;
using Melratix.BreathCare.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// Ⅲ型机用户明细数据查询界面
    /// </summary>
    public partial class FrmDataDetailOfThirdDouble : Form, IFrmBase
    {
        #region UcBreathPicker1中呼吸数据被选中发生变化事件
        /// <summary>
        /// UcBreathPicker1中呼吸数据被选中发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcBreathPicker1_BreathItemSelectionChanged(object sender, BreathItemSelectedEventArgs e)
        {
            // An empty range sets both bounds to DateTime.MinValue, which stands for "no
            // selection" in BreathEachMinDate and BreathEachMaxDate.
            if (!e.DateRange.IsEmpty)
            {
                // Moving back 12 hours before taking .Date makes each day run from noon to noon. A
                // session starting at 02:00 on day N maps to day N-1, and one starting at 13:00 on
                // day N stays on day N. A night that crosses midnight therefore belongs to the day
                // it began.
                BreathEachMinDate = e.DateRange.Begin.AddHours(-12).Date;//每次用法中的
                BreathEachMaxDate = e.DateRange.End.AddHours(-12).Date;
            }
            else
            {
                BreathEachMinDate = DateTime.MinValue;
                BreathEachMaxDate = DateTime.MinValue;
            }
            // The date tree is repainted right after the two bounds change and before any early
            // return below, so it is refreshed even when the selection holds no usable items.
            this.treeViewDate.Refresh();
            // Only the converted ThirdDoubleBreathItem list is used from here on. If it is empty,
            // the method returns and every value label keeps whatever it last showed.
            List<ThirdDoubleBreathItem> lstThirdBreathItem = e.BreathItems.AsThirdDoubleBreathItems();
            if (lstThirdBreathItem.Count == 0)
            {
                return;
            }
            // Because Count is at least 1 here, one of the two branches below always replaces this
            // default instance.
            ThirdDoubleStatisticsInfo objStatistic = new ThirdDoubleStatisticsInfo();
            if (lstThirdBreathItem.Count == 1)
            {
                // A single item goes to the single-item overload and several items go to the list
                // overload, so both cases yield one combined ThirdDoubleStatisticsInfo.
                objStatistic = thirdBreathBLL.GetMultipleStatisticsInfo(lstThirdBreathItem.First());
            }
            else if (lstThirdBreathItem.Count > 1)
            {
                objStatistic = thirdBreathBLL.GetMultipleStatisticsInfo(lstThirdBreathItem);
            }
            // A null result from the business layer also leaves all value labels unchanged rather
            // than clearing them.
            if (objStatistic == null)
            {
                return;
            }
            // Each statistics property is assigned as-is to a label's Text, so all number
            // formatting and any units come from ThirdDoubleStatisticsInfo, not from this form.
            this.lblTotalDays_V.Text = objStatistic.UseDays;
            this.lblTotalHours_V.Text = objStatistic.UseHours;
            this.lblMore4TotalDays_V.Text = objStatistic.UseGE4HourDays;
            this.lblShortTime_V.Text = objStatistic.UseShortTime;
            this.lblAveTime_V.Text = objStatistic.UseAvegTime;
            this.lblLongTime_V.Text = objStatistic.UseLongTime;
            // The OAI value is shown in the label named lblAI_V.
            this.lblAI_V.Text = objStatistic.OAI;
            this.lblAHI_V.Text = objStatistic.AHI;
            this.lblSI_V.Text = objStatistic.SI;
            this.lblHI_V.Text = objStatistic.HI;
            this.lblCAI_V.Text = objStatistic.CAI;
            this.lblCSR_V.Text = objStatistic.CSR;
            this.lblFL_V.Text = objStatistic.FL;
            this.lblRERA_V.Text = objStatistic.RERA;
            // CPAP pressure values fill the three plain pressure labels, while IPAP and EPAP
            // values fill their own labels below.
            this.lblAveP_V.Text = objStatistic.CPAPAvegP;
            this.lblMaxP_V.Text = objStatistic.CPAPMaxP;
            this.lbl90P_V.Text = objStatistic.CPAPAveg90P;
            this.lblIPAP_Ave_V.Text = objStatistic.IPAPAvegP;
            this.lblIPAP_Max_V.Text = objStatistic.IPAPMaxP;
            this.lblIPAP_Min_V.Text = objStatistic.IPAPMinP;
            this.lblEPAP_Ave_V.Text = objStatistic.EPAPAvegP;
            this.lblAveLV_V.Text = objStatistic.AvegLVT;
            this.lblMaxLV_V.Text = objStatistic.MaxLVT;
            this.lblMinLV_V.Text = objStatistic.MinLVT;
            this.lblAveVT_V.Text = objStatistic.AvegVT;
            this.lblMaxVT_V.Text = objStatistic.MaxVT;
            this.lblMinVT_V.Text = objStatistic.MinVT;
            this.lblAveMV_V.Text = objStatistic.AvegMV;
            this.lblMaxMV_V.Text = objStatistic.MaxMV;
            this.lblMinMV_V.Text = objStatistic.MinMV;
            this.lblAveRR_V.Text = objStatistic.AvegRR;
            this.lblMaxRR_V.Text = objStatistic.MaxRR;
            this.lblMinRR_V.Text = objStatistic.MinRR;
            this.lblAveIE_V.Text = objStatistic.AvegIE;
            this.lblMaxIE_V.Text = objStatistic.MaxIE;
            this.lblMinIE_V.Text = objStatistic.MinIE;
            // The SpO2 block ends with ODI and the two threshold counts. SpoLess9 goes to
            // lblSpo_90_V and SpoLess8 goes to lblSpo_80_V.
            this.lblAveSpo_V.Text = objStatistic.AvegSpo;
            this.lblMaxSpo_V.Text = objStatistic.MaxSpo;
            this.lblMinSpo_V.Text = objStatistic.MinSpo;
            this.lblODI_V.Text = objStatistic.ODI;
            this.lblSpo_90_V.Text = objStatistic.SpoLess9;
            this.lblSpo_80_V.Text = objStatistic.SpoLess8;
            this.lblAvePR_V.Text = objStatistic.AvegPR;
            this.lblMaxPR_V.Text = objStatistic.MaxPR;
            this.lblMinPR_V.Text = objStatistic.MinPR;
        }
        #endregion

        #region 统计页数据属性区域初始化--主要用于布局数据绑定
        /// <summary>
        /// 统计页数据属性区域初始化
        /// </summary>
        public void InitStatisticsDataProfilingLayoutController()
        {
            // Each pair of lists is parallel: the caption name at index i belongs to the value
            // control name at the same index. Every Add into one list must stay matched by an Add
            // into its partner, or captions and values shift out of step.
            List<string> lblNameList = new List<string>();
            List<string> txtNameList = new List<string>();

            List<string> normallblNameList = new List<string>();
            List<string> normaltxtNameList = new List<string>();

            // This first group collects the setting fields: mode, pressure settings, pressure
            // support, FPS level, VT, RR, slope, trigger, cycle, I:E, ramp, humidity and heated
            // tube.
            lblNameList.Add(lblModOfStatistics.Name); txtNameList.Add(txtModOfStatistics.Name);//模式
            lblNameList.Add(lblPintOfStatistics.Name); txtNameList.Add(txtPintOfStatistics.Name);//初压
            lblNameList.Add(lblSetPOfStatistics.Name); txtNameList.Add(txtSetPOfStatistics.Name);//压力设定
            lblNameList.Add(lblEPAPOfStatistics.Name); txtNameList.Add(txtEPAPOfStatistics.Name);//EPAP
            lblNameList.Add(lblIPAPOfStatistics.Name); txtNameList.Add(txtIPAPOfStatistics.Name);//IPAP
            lblNameList.Add(lblMaxPOfStatistics.Name); txtNameList.Add(txtMaxPOfStatistics.Name);//最大压力
            lblNameList.Add(lblMinPOfOfStatistics.Name); txtNameList.Add(txtMinPOfOfStatistics.Name);//最小压力
            lblNameList.Add(lblMaxIPAPOfStatistics_Set.Name); txtNameList.Add(txtMaxIPAPOfStatistics_Set.Name);//最大IPAP
            lblNameList.Add(lblMinIPAPOfStatistics_Set.Name); txtNameList.Add(txtMinIPAPOfStatistics_Set.Name);//最小IPAP
            lblNameList.Add(lblMinEPAPOfStatistics_Set.Name); txtNameList.Add(txtMinEPAPOfStatistics_Set.Name);//最小EPAP

            lblNameList.Add(lblMaxPSOfStatistics.Name); txtNameList.Add(txtMaxPSOfStatistics.Name);//最大压力支持
            lblNameList.Add(lblMinPSOfStatistics.Name); txtNameList.Add(txtMinPSOfStatistics.Name);//最小压力支持
            lblNameList.Add(lblPsOfStatistics.Name); txtNameList.Add(txtPsOfStatistics.Name);//压力支持
            lblNameList.Add(lblFPSLevelOfStatistics.Name); txtNameList.Add(txtFPSLevelOfStatistics.Name);//FPS等级

            lblNameList.Add(lblVTOfStatistics.Name); txtNameList.Add(txtVTOfStatistics.Name);//潮气量
            lblNameList.Add(lblRROfStatistics.Name); txtNameList.Add(txtRROfStatistics.Name);//呼吸频速
            lblNameList.Add(lblRaiseTimeOfStatistics.Name); txtNameList.Add(txtRaiseTimeOfStatistics.Name);//上升时间
            lblNameList.Add(lblTriOfStatistics.Name); txtNameList.Add(txtTriOfStatistics.Name);//触发灵敏度
            lblNameList.Add(lblCycleOfStatistics.Name); txtNameList.Add(txtCycleOfStatistics.Name);//切换灵敏度

            lblNameList.Add(lblIEOfStatistics.Name); txtNameList.Add(txtIEOfStatistics.Name);//吸呼比
            lblNameList.Add(lblRampOfStatistics.Name); txtNameList.Add(txtRAMPOfStatistics.Name);//升压时间
            lblNameList.Add(lblHumidityLevelOfStatistics.Name); txtNameList.Add(txtHumidityLevelOfStatistics.Name);//湿化等级
            lblNameList.Add(lblHeatedTubeOfStatistics.Name); txtNameList.Add(txtHeatedTubeOfStatistics.Name);//加热管等级

            // The second group collects timing, measured pressures, event indices, leak, VT, MV,
            // I:E, RR, SpO2, PR and the parameter-change count. It is passed to the controller as
            // separate arguments.
            normallblNameList.Add(lblStartTimeOfStatistics.Name); normaltxtNameList.Add(txtStartTimeOfStatistics.Name);//开始时间
            normallblNameList.Add(lblEndTimeOfStatistics.Name); normaltxtNameList.Add(txtEndTimeOfStatistics.Name);//结束时间
            normallblNameList.Add(lblTcoutOfStatistics.Name); normaltxtNameList.Add(txtTcoutOfStatistics.Name);//使用时间/总时长/总时间

            normallblNameList.Add(lblAveIPAPOfStatistics.Name); normaltxtNameList.Add(txtAveIPAPOfStatistics.Name);//IPAP平均
            normallblNameList.Add(lblP90IPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtP90IPAPOfOfStatistics_Data.Name);//IPAP 90%
            normallblNameList.Add(lblMaxIPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtMaxIPAPOfOfStatistics_Data.Name);//IPAP最大
            normallblNameList.Add(lblMinIPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtMinIPAPOfOfStatistics_Data.Name);//IPAP最小

            normallblNameList.Add(lblAveEPAPOfStatistics.Name); normaltxtNameList.Add(txtAveEPAPOfStatistics.Name);//EPAP平均
            normallblNameList.Add(lblP90EPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtP90EPAPOfOfStatistics_Data.Name);//EPAP 90%
            normallblNameList.Add(lblMaxEPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtMaxEPAPOfOfStatistics_Data.Name);//EPAP最大
            normallblNameList.Add(lblMinEPAPOfOfStatistics_Data.Name); normaltxtNameList.Add(txtMinEPAPOfOfStatistics_Data.Name);//EPAP最小

            normallblNameList.Add(lblAvgPOfStatistics.Name); normaltxtNameList.Add(txtAvgPOfStatistics.Name);//平均压力
            normallblNameList.Add(lblP90OfStatistics.Name); normaltxtNameList.Add(txtP90OfStatistics.Name);//90%压力
            normallblNameList.Add(lblRealMaxPOfStatistics.Name); normaltxtNameList.Add(txtRealMaxPOfStatistics.Name);//最大压力
            normallblNameList.Add(lblRealMinPOfStatistics.Name); normaltxtNameList.Add(txtRealMinPOfStatistics.Name);//最小压力

            normallblNameList.Add(lblOAIOfStatistics.Name); normaltxtNameList.Add(txtOAIOfStatistics.Name);//阻塞率OAI
            normallblNameList.Add(lblCAIOfStatistics.Name); normaltxtNameList.Add(txtCAIOfStatistics.Name);//中枢率CAI
            normallblNameList.Add(lblHIOfOfStatistics.Name); normaltxtNameList.Add(txtHIOfOfStatistics.Name);//低通气率HI
            // Pairing is by position, so lblAHIOfStatistics is matched with txtAlHIOfStatistics.
            normallblNameList.Add(lblAHIOfStatistics.Name); normaltxtNameList.Add(txtAlHIOfStatistics.Name);//呼吸暂停率AHI
            normallblNameList.Add(lblSiOfStatistics.Name); normaltxtNameList.Add(txtSiOfStatistics.Name);//打鼾为数Si
            normallblNameList.Add(lblFLOfStatistics.Name); normaltxtNameList.Add(txtFLOfStatistics.Name);//限流为数FL
            normallblNameList.Add(lblRERAOfStatistics.Name); normaltxtNameList.Add(txtRERAOfStatistics.Name);//RERA指数
            normallblNameList.Add(lblCSROfStatistics.Name); normaltxtNameList.Add(txtCSROfStatistics.Name);//CSR指数

            normallblNameList.Add(lblAveLVTOfStatistics.Name); normaltxtNameList.Add(txtAveLVTOfStatistics.Name);//平均漏气量
            normallblNameList.Add(lblMaxLVTOfStatistics.Name); normaltxtNameList.Add(txtMaxLVTOfStatistics.Name);//最大平均漏气量
            normallblNameList.Add(lblMinLVTOfStatistics.Name); normaltxtNameList.Add(txtMinLVTOfStatistics.Name);//最小平均漏气量

            normallblNameList.Add(lblAveVTOfStatistics.Name); normaltxtNameList.Add(txtAveVTOfStatistics.Name);//平均潮气量
            normallblNameList.Add(lblMaxVTOfStatistics.Name); normaltxtNameList.Add(txtMaxVTOfStatistics.Name);//最大潮气量
            normallblNameList.Add(lblMinVTOfStatistics.Name); normaltxtNameList.Add(txtMinVTOfStatistics.Name);//最小潮气量

            normallblNameList.Add(lblAveMVOfStatistics.Name); normaltxtNameList.Add(txtAveMVOfStatistics.Name);//平均分钟通气量
            normallblNameList.Add(lblMaxMVOfStatistics.Name); normaltxtNameList.Add(txtMaxMVOfStatistics.Name);//最大分钟通气量
            normallblNameList.Add(lblMinMVOfStatistics.Name); normaltxtNameList.Add(txtMinMVOfStatistics.Name);//最小分钟通气量

            normallblNameList.Add(lblAveIEOfStatistics.Name); normaltxtNameList.Add(txtAveIEOfStatistics.Name);//平均吸呼比
            normallblNameList.Add(lblMaxIEOfStatistics.Name); normaltxtNameList.Add(txtMaxIEOfStatistics.Name);//最大吸呼比
            normallblNameList.Add(lblMinIEOfStatistics.Name); normaltxtNameList.Add(txtMinIEOfStatistics.Name);//最小吸呼比

            normallblNameList.Add(lblAveRROfStatistics.Name); normaltxtNameList.Add(txtAveRROfStatistics.Name);//平均呼吸率
            normallblNameList.Add(lblMaxRROfStatistics.Name); normaltxtNameList.Add(txtMaxRROfStatistics.Name);//最大呼吸率
            normallblNameList.Add(lblMinRROfStatistics.Name); normaltxtNameList.Add(txtMinRROfStatistics.Name);//最小呼吸率

            normallblNameList.Add(lblAveSPO2OfStatistics.Name); normaltxtNameList.Add(txtAveSPO2OfStatistics.Name);//平均SPO2
            normallblNameList.Add(lblMaxSPO2OfStatistics.Name); normaltxtNameList.Add(txtMaxSPO2OfStatistics.Name);//SPO2最大值
            normallblNameList.Add(lblMinSPO2OfStatistics.Name); normaltxtNameList.Add(txtMinSPO2OfStatistics.Name);//SPO2最小值
            normallblNameList.Add(lblODIOfStatistics.Name); normaltxtNameList.Add(txtODIOfStatistics.Name);//ODI指数

            normallblNameList.Add(lblAvePROfStatistics.Name); normaltxtNameList.Add(txtAvePROfStatistics.Name);//平均PR
            normallblNameList.Add(lblMaxPROfStatistics.Name); normaltxtNameList.Add(txtMaxPROfStatistics.Name);//最大PR
            normallblNameList.Add(lblMinPROfStatistics.Name); normaltxtNameList.Add(txtMinPROfStatistics.Name);//最小PR

            normallblNameList.Add(lblArgsOfStatistics.Name); normaltxtNameList.Add(txtArgsOfStatistics.Name);//参数改变次数
            // A new controller is built on each call and replaces any earlier one in
            // DataProfilingLayoutController. Only control names are passed, together with
            // panelStatistics.
            this.DataProfilingLayoutController = new DataProfilingLayoutController(this.panelStatistics, lblNameList, txtNameList, normallblNameList, normaltxtNameList);
            // Layout runs at once. InitLanguage runs it again later, because caption texts change
            // length with the language.
            this.DataProfilingLayoutController.PerformLayout();
        }
        #endregion

        #region 统计页icon按钮 移除事件
        /// <summary>
        /// 移除事件
        /// </summary>
        /// <param name="control">要移除事件的对象</param>
        /// <param name="eventName">事件名称(如果要移除button的Click事件,则传入 "EventClick")</param>
        public void RemoveControlEvent(Control control, string eventName)
        {
            // The field is looked up only on Control itself, as a private static key such as
            // "EventClick". Keys declared on derived control types are not found, and in that case
            // the method does nothing.
            FieldInfo eventKeyFieldInfo = typeof(Control).GetField(eventName, BindingFlags.NonPublic | BindingFlags.Static);
            //获取该事件的属性
            if (eventKeyFieldInfo != null)
            {
                // The field is static, so the control argument passed to GetValue is ignored. The
                // value is the key object under which Control stores that event's handlers.
                object eventKeyValue = eventKeyFieldInfo.GetValue(control);
                // Events is the component's non-public EventHandlerList. It is read through
                // reflection on the control's runtime type.
                PropertyInfo propInfo = control.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                EventHandlerList eventHandlerList = (EventHandlerList)propInfo.GetValue(control, null);
                // Passing the list's current delegate for the key to RemoveHandler removes the
                // whole combined delegate, which strips every handler registered for that event,
                // not just one.
                if (eventKeyValue != null && eventHandlerList != null)
                {
                    //将当前事件从事件属性列表中移除
                    eventHandlerList.RemoveHandler(eventKeyValue, eventHandlerList[eventKeyValue]);
                }
            }
        }
        #endregion

        #region 统计页（根据语言）初始化右侧跟文本有关数据
        /// <summary>
        /// 统计页（根据语言）初始化右侧跟文本有关数据
        /// </summary>
        public void InitLanguage()
        {
            //1.0读取当前系统语言
            string lag = Thread.CurrentThread.CurrentCulture.Name; //取得当前执行的线程文化环境的语系。
            // The culture comes from CurrentCulture, not CurrentUICulture. The helper is kept in
            // the lg field, so later lookups use this same language until InitLanguage runs again.
            lg = new LanguageHelper(lag);//根据语言初始化数据

            // The quick-range buttons and the by-count/by-day radio buttons get their captions
            // first.
            this.btn7Day.Text = lg.GetVal("Last_7_Days");
            this.btn30Day.Text = lg.GetVal("Last_30_Days");
            this.btn90Day.Text = lg.GetVal("Last_90_Days");

            this.rbEach.Text = lg.GetVal("By_Counts_of_Use");//每次用法
            this.rbDay.Text = lg.GetVal("By_Duration_of_Use");//每日用法

            lblFlowTitle.Text = lg.GetVal("Flow");//流速图
            lblPressureUpper.Text = lg.GetVal("Upper_Limit");//上限
            lblFlowUpper.Text = lg.GetVal("Upper_Limit");//上限
            lblFlowLower.Text = lg.GetVal("Lower_Limit");//下限

            #region (三层右侧数据的更改)
            // These are the captions in the right-hand data, patient and device area.
            this.lblLeftDate.Text = lg.GetVal("Chart_Data");//数据:
            this.lblLeftPatientInfo.Text = lg.GetVal("Chart_PatientInfo");//病人信息:
            this.lblDeviceInfo.Text = lg.GetVal("Chart_DeviceInfo");//设备信息:
            this.lblName.Text = lg.GetVal("Patient_Name");//姓名:
            this.lblSex.Text = lg.GetVal("Patient_Sex");//性别:
            this.lblAge.Text = lg.GetVal("Patient_Age");//年龄:
            this.lblType.Text = lg.GetVal("Chart_DeviceType");//型号:
            #endregion

            // Spaces are added on both sides of the statistics tab caption only.
            this.tbpStatistical.Text = " " + lg.GetVal("Chart_Statistical") + " ";//统计:
            this.tbpProfile.Text = lg.GetVal("Chart_Profile");//数据概要:
            this.tbpDetailChart.Text = lg.GetVal("Chart_DetailChart");//明细:
            this.tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart");//趋势图:
            this.tbpTendencyChart.Text = lg.GetVal("Chart_TendencyChart");//趋势图:

            #region 统计信息页
            // Captions in the statistics section mostly get a ":" appended to the looked-up text,
            // while group headings such as leak, VT and MV do not.
            this.lbl_DateRange.Text = lg.GetVal("SChart_DateRange") + ":";//时间范围:
            this.lblUseCondition.Text = lg.GetVal("SChart_UseCondition");//用药统计:
            this.lblTotalDays.Text = lg.GetVal("SChart_TotalDays") + ":";//总天数:
            this.lblTotalHours.Text = lg.GetVal("SChart_TotalHours") + ":";//总时间:
            this.lblMore4TotalDays.Text = lg.GetVal("SChart_More4TotalDays") + ":";//>4小时天数:
            this.lblShortTime.Text = lg.GetVal("SChart_ShortTime") + ":";//最短时间:
            this.lblAveTime.Text = lg.GetVal("SChart_AveTime") + ":";//平均时间:
            this.lblLongTime.Text = lg.GetVal("SChart_LongTime") + ":";//最长时间:
            // The plain pressure heading gets a fixed "(CPAP)" suffix. The bilevel heading further
            // down gets a looked-up word in parentheses instead.
            this.lblPress.Text = lg.GetVal("SChart_PressureP") + "(CPAP)";//压力EPAP-CPAP
            this.lblAveP.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxP.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lbl90P.Text = lg.GetVal("SChart_90P") + ":";//90%:
            this.lblLeakLV.Text = lg.GetVal("SChart_LeakLV");//漏气:
            this.lblAveLV.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxLV.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lblMinLV.Text = lg.GetVal("SChart_Min") + ":";//最小:
            this.lblData_Overview.Text = lg.GetVal("Data_Overview");//使用概览
            this.lblPressureTitle.Text = lg.GetVal("DChart_PressureP");//压力
            this.lblMaxRR.Text = lg.GetVal("Maximum_Respiratory_Rate") + ":";//最大自主呼吸率:
            this.lblMinRR.Text = lg.GetVal("Minimum_Respiratory_Rate") + ":";//最小自主呼吸率:
            this.lblTidalVT.Text = lg.GetVal("SChart_TidalVT");//潮气量/VT
            this.lblAveVT.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxVT.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lblMinVT.Text = lg.GetVal("SChart_Min") + ":";//最小:
            this.lblMinuteVolumeMV.Text = lg.GetVal("SChart_MinuteVolumeMV");//分钟通气量/MV
            this.lblAveMV.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxMV.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lblMinMV.Text = lg.GetVal("SChart_Min");//最小:
            this.lblRespiratoryRR.Text = lg.GetVal("SChart_RespiratoryRR");//自主呼吸率/RR/BMP
            this.lblAveRR.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            // This replaces the text lblMaxRR got earlier from Maximum_Respiratory_Rate, so the
            // shorter generic "max" caption is what finally shows. lblMinRR is replaced the same
            // way on the next line.
            this.lblMaxRR.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lblMinRR.Text = lg.GetVal("SChart_Min") + ":";//最小:
            this.lblRespiratoryIE.Text = lg.GetVal("SChart_RespiratoryIE");//吸呼比/I:E
            this.lblAveIE.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxIE.Text = lg.GetVal("SChart_Max") + ":";//最大:
            this.lblMinIE.Text = lg.GetVal("SChart_Min") + ":";//最小:
            this.lblSpo2spo.Text = lg.GetVal("SChart_Spo2spo") + ":";//血氧饱和度/SpO2
            this.lblAveSpo.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxSpo.Text = lg.GetVal("SChart_MaxSpo") + ":";//最大:
            this.lblMinSpo.Text = lg.GetVal("SChart_MinSpo") + ":";//最小:
            this.lblPulseRatePR.Text = lg.GetVal("SChart_PulseRatePR");//脉率/PR
            this.lblAvePR.Text = lg.GetVal("SChart_Ave") + ":";//平均:
            this.lblMaxPR.Text = lg.GetVal("SChart_MaxPR") + ":";//最大:
            this.lblMinPR.Text = lg.GetVal("SChart_MinPR") + ":";//最小:
            this.lblEventHour.Text = lg.GetVal("SChart_EventHour");//事件指数/（事件/小时）
            this.lblPressBilevel.Text = lg.GetVal("SChart_PressureP") + "(" + lg.GetVal("SChart_Bilevel") + ")";//压力EPAP-Bilevel
            // The SpO2 threshold captions use keys named after their own controls.
            this.lblspoLess9.Text = lg.GetVal("lblspoLess9") + ":";//SPO2≤90%:
            this.lblspoLess8.Text = lg.GetVal("lblspoLess8") + ":";//SPO2≤80%:
            this.lblIPAP_Ave.Text = lg.GetVal("SChart_IPAP_Ave") + ":";//IPAP平均:
            this.lblIPAP_Max.Text = lg.GetVal("SChart_IPAP_Max") + ":";//IPAP最大:
            this.lblIPAP_Min.Text = lg.GetVal("SChart_IPAP_Min") + ":";//IPAP最小:
            this.lblEPAP_Ave.Text = lg.GetVal("SChart_EPAP_Ave") + ":";//EPAP平均:

            this.lblAHI.Text = lg.GetVal("Report_AHI") + ":";//AHI:
            this.lblAHI2.Text = lg.GetVal("Report_AHI") + ":";//AHI:
            this.lblCAI.Text = lg.GetVal("Report_CAI") + ":";//CAI:
            this.lblHI.Text = lg.GetVal("Report_HI") + ":";//HI:
            this.lblSI.Text = lg.GetVal("Report_SI") + ":";//SI:

            // The detail-chart readouts start with a full-width colon and "--" as a placeholder
            // until real values are written into them.
            this.labelDateTime.Text = lg.GetVal("DChart_Time") + "：--";//时间:--
            this.labelMod.Text = lg.GetVal("DChart_Mode") + "：--";//模式:--
            this.labelPressEPAP.Text = lg.GetVal("Patient_EPAP") + "：--";//EPAP:--
            this.labelPressIPAP.Text = lg.GetVal("Patient_IPAP") + "：--";//IPAP:--
            this.lblSetPress.Text = lg.GetVal("Patient_PressureLevel") + "：--";//压力设定:--
            this.labelLV.Text = lg.GetVal("DChart_Leak") + "：--";//漏气:--
            this.labelVT.Text = lg.GetVal("DChart_Tidal") + "：--";//潮气量:--
            this.labelMV.Text = lg.GetVal("DChart_MinuteVolume") + "：--";//分钟通气量:--
            this.labelBMP.Text = lg.GetVal("DChart_RespiratoryRR") + "：--";//自主呼吸率:--
            this.labelIE.Text = lg.GetVal("DChart_RespiratoryIE") + "：--";//吸呼比:--
            this.labelSpo.Text = lg.GetVal("DChart_Spo2") + "：--";//血氧饱和度:--
            this.labelPR.Text = lg.GetVal("DChart_PulseRate") + "：--";//脉率:--
            this.lblSetTidalVolume.Text = lg.GetVal("DChart_SetVT") + "：--";//潮气量:--
            this.lblSetRR.Text = lg.GetVal("DChart_SetRR") + "：--";//呼吸频速:--
            this.lblSetIE.Text = lg.GetVal("DChart_SetIE") + "：--";//吸呼比:--
            #endregion

            // 设置全局字体
            string fontfamilyName = lg.GetFont("familyName");
            // The size string is parsed with the current culture. A missing or non-numeric value
            // throws here, before any font is applied. The font is built in pixel units, not
            // points.
            float emSize = float.Parse(lg.GetFont("emSize"));
            this.Font = new Font(fontfamilyName, emSize, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.tabControl1.Font = this.Font;
            // The form font is set before the recursive pass, so labels that inherit it report
            // emSize pixels in GetControl. They are resized there only if emSize is exactly 9,
            // 9.75, 10 or 10.5.
            GetControl(this.Controls, fontfamilyName, emSize);

            //为label设置最小尺寸
            int width = labelDateTime.Size.Width + 10;
            labelDateTime.MinimumSize = new Size(width, 0);
            width = 30;
            // The other readout labels get 30 extra pixels and a minimum height of 10. A 100-pixel
            // labelMod therefore becomes at least 130 wide, leaving room for the longer values
            // that later replace "--".
            labelMod.MinimumSize = new Size(labelMod.Width + width, 10);
            labelPressEPAP.MinimumSize = new Size(labelPressEPAP.Width + width, 10);
            labelPressIPAP.MinimumSize = new Size(labelPressIPAP.Width + width, 10);
            lblSetPress.MinimumSize = new Size(lblSetPress.Width + width, 10);
            labelLV.MinimumSize = new Size(labelLV.Width + width, 10);
            labelVT.MinimumSize = new Size(labelVT.Width + width, 10);
            labelMV.MinimumSize = new Size(labelMV.Width + width, 10);
            labelBMP.MinimumSize = new Size(labelBMP.Width + width, 10);
            labelIE.MinimumSize = new Size(labelIE.Width + width, 10);
            labelSpo.MinimumSize = new Size(labelSpo.Width + width, 10);
            labelPR.MinimumSize = new Size(labelPR.Width + width, 10);
            // The time label text is reset with a trailing space only after its minimum width has
            // been taken from the text without it.
            labelDateTime.Text = lg.GetVal("DChart_Time") + "：-- ";//时间:--

            // Caption texts for the controls named in the layout lists follow, each ending in a
            // full-width colon.
            this.lblStartTimeOfStatistics.Text = lg.GetVal("GChart_StartTime") + "：";//开始时间：
            this.lblEndTimeOfStatistics.Text = lg.GetVal("GChart_EndTiem") + "：";//结束时间：
            this.lblTcoutOfStatistics.Text = lg.GetVal("GChart_Tcount") + "：";//持续时间：
            this.lblModOfStatistics.Text = lg.GetVal("GChart_Mode") + "：";//模式：
            this.lblAvgPOfStatistics.Text = lg.GetVal("SChart_AveP") + "：";//平均压力：
            this.lblMaxPOfStatistics.Text = lg.GetVal("SChart_MaxP") + "：";//最大压力：
            this.lblMinPOfOfStatistics.Text = lg.GetVal("SChart_MinP") + "：";//最小压力：
            this.lblIPAPOfStatistics.Text = lg.GetVal("Patient_IPAP") + "：";//IPAP ：
            this.lblMinEPAPOfStatistics_Set.Text = lg.GetVal("SChart_EPAP_Min") + "：";//EPAP最小：
            this.lblMaxIPAPOfStatistics_Set.Text = lg.GetVal("SChart_IPAP_Max") + "：";//最大IPAP:
            this.lblMinIPAPOfStatistics_Set.Text = lg.GetVal("SChart_IPAP_Min") + "：";//最小IPAP：

            this.lblRROfStatistics.Text = lg.GetVal("SChart_RespiratoryRR") + "：";//自主呼吸率：
            this.lblIEOfStatistics.Text = lg.GetVal("DChart_RespiratoryIE") + "：";//吸呼比：
            this.lblVTOfStatistics.Text = lg.GetVal("DChart_SetVT") + "：";//潮气量：
            this.lblPsOfStatistics.Text = lg.GetVal("Pressure_Support") + "：";//压力支持：
            this.lblMaxPSOfStatistics.Text = lg.GetVal("Max_Pressure_Support") + "：";//最大压力支持：
            this.lblMinPSOfStatistics.Text = lg.GetVal("Min_Pressure_Support") + "：";//最小压力支持：
            this.lblSetPOfStatistics.Text = lg.GetVal("Pressure_Setting") + "：";//压力设定：
            this.lblEPAPOfStatistics.Text = lg.GetVal("Patient_EPAP") + "：";//EPAP：
            this.lblRaiseTimeOfStatistics.Text = lg.GetVal("Slope") + "：";//上升时间：
            this.lblTriOfStatistics.Text = lg.GetVal("Trigger") + "：";//触发灵敏度：
            this.lblCycleOfStatistics.Text = lg.GetVal("Cycle") + "：";//切换灵敏度：
            this.lblHeatedTubeOfStatistics.Text = lg.GetVal("Heating_Pipeline_Level") + "：";//加热管等级：
            this.lblRealMaxPOfStatistics.Text = lg.GetVal("Actual_Max_Pressure") + "：";//最大压力：
            this.lblRealMinPOfStatistics.Text = lg.GetVal("Actual_Min_Pressure") + "：";//最小压力：
            this.lblArgsOfStatistics.Text = lg.GetVal("Number_of_Parameter_Changes") + "：";//参数改变次数：
            this.lblAveLVTOfStatistics.Text = lg.GetVal("TChart_AveLV") + "：";//平均漏气量：
            this.lblMinLVTOfStatistics.Text = lg.GetVal("SChart_MinAveLV") + "：";//最小平均漏气量：
            this.lblMaxLVTOfStatistics.Text = lg.GetVal("SChart_MaxAveLV") + "：";//最大平均漏气量：
            this.lblAveVTOfStatistics.Text = lg.GetVal("SChart_AveVT") + "：";//平均潮气量：
            this.lblMaxVTOfStatistics.Text = lg.GetVal("Max_VT_Ml") + "：";//最大潮气量(mL)：
            this.lblMinVTOfStatistics.Text = lg.GetVal("Min_VT_Ml") + "：";//最小潮气量(mL)：
            this.lblAveIEOfStatistics.Text = lg.GetVal("GChart_AveIE") + "：";//平均吸呼比：
            this.lblMaxIEOfStatistics.Text = lg.GetVal("Max_Insp") + "：";//最大吸呼比：
            this.lblMinIEOfStatistics.Text = lg.GetVal("Min_Insp") + "：";//最小吸呼比：
            this.lblAveRROfStatistics.Text = lg.GetVal("GChart_AveRR") + "：";//平均呼吸率：
            this.lblMaxRROfStatistics.Text = lg.GetVal("Maximum_Respiratory_Rate") + "：";//最大自主呼吸率：
            this.lblMinRROfStatistics.Text = lg.GetVal("Minimum_Respiratory_Rate") + "：";//最小自主呼吸率：
            this.lblAveMVOfStatistics.Text = lg.GetVal("SChart_AveMV") + "：";//平均分钟通气量：
            this.lblMaxMVOfStatistics.Text = lg.GetVal("Max_MV") + "：";//最大分钟通气量：
            this.lblMinMVOfStatistics.Text = lg.GetVal("Min_MV") + "：";//最小分钟通气量：
            this.lblP90OfStatistics.Text = lg.GetVal("SChart_90P") + "：";//压力90%：
            this.lblAveIPAPOfStatistics.Text = lg.GetVal("SChart_IPAP_Ave") + "：";//IPAP 平均：

            // The IPAP and EPAP 90th-percentile captions are built from the plain IPAP or EPAP
            // word plus a fixed "P90".
            this.lblP90IPAPOfOfStatistics_Data.Text = lg.GetVal("Patient_IPAP") + "P90：";//IPAP 90%：
            this.lblMaxIPAPOfOfStatistics_Data.Text = lg.GetVal("SChart_IPAP_Max") + "：";//IPAP最大：
            this.lblMinIPAPOfOfStatistics_Data.Text = lg.GetVal("SChart_IPAP_Min") + "：";//IPAP最小：

            this.lblAveEPAPOfStatistics.Text = lg.GetVal("SChart_EPAP_Ave") + "：";//EPAP 平均：

            this.lblP90EPAPOfOfStatistics_Data.Text = lg.GetVal("Patient_EPAP") + "P90：";//EPAP 90%：
            this.lblMaxEPAPOfOfStatistics_Data.Text = lg.GetVal("SChart_EPAP_Max") + "：";//EPAP最大：
            this.lblMinEPAPOfOfStatistics_Data.Text = lg.GetVal("SChart_EPAP_Min") + "：";//EPAP最小：

            this.lblAveSPO2OfStatistics.Text = lg.GetVal("SChart_AveSpo") + "：";//SPO2 平均：
            this.lblMaxSPO2OfStatistics.Text = lg.GetVal("SChart_MaxSpo") + "：";//SPO2最大：
            this.lblMinSPO2OfStatistics.Text = lg.GetVal("SChart_MinSpo") + "：";//SPO2最小：
            this.lblAvePROfStatistics.Text = lg.GetVal("GChart_AvePR") + "：";//平均PR：
            this.lblMaxPROfStatistics.Text = lg.GetVal("SChart_MaxPR") + "：";//最大PR：
            this.lblMinPROfStatistics.Text = lg.GetVal("SChart_MinPR") + "：";//最小PR：

            this.lblPintOfStatistics.Text = lg.GetVal("SChart_InitP") + "：";//初压
            this.lblRampOfStatistics.Text = lg.GetVal("SChart_Ramp") + "：";//升压时间
            this.lblHumidityLevelOfStatistics.Text = lg.GetVal("GChart_Heart") + "：";//湿化器
            this.lblFPSLevelOfStatistics.Text = lg.GetVal("FPS_Level") + "：";//FPS等级

            // If InitStatisticsDataProfilingLayoutController has not run yet, this call is
            // skipped. Once it has run, the panel is laid out again to fit the new caption
            // lengths.
            this.DataProfilingLayoutController?.PerformLayout();
        }
        #endregion

        #region 统计页（根据语言）设置语言
        /// <summary>
        /// 统计页（根据语言）设置语言
        /// </summary>
        public void SetLanguage()
        {
            // Switching language reloads everything through InitLanguage, including fonts and
            // minimum label sizes.
            InitLanguage();
        }
        #endregion

        #region 统计页（根据语言）获取控件
        /// <summary>
        /// 统计页（根据语言）获取控件
        /// </summary>
        /// <param name="ctc"></param>
        /// <param name="familyName"></param>
        /// <param name="fz"></param>
        private void GetControl(Control.ControlCollection ctc, string familyName, float fz)
        {
            // The walk is depth-first over every control under the given collection. Only labels
            // have their font changed, but children of any control are visited.
            foreach (Control c in ctc)
            {
                if (c is Label)
                {
                    // Sizes are compared exactly against the reported Font.Size in the font's own
                    // unit. Labels at 9.75 or 10 become 12-pixel text in the configured family.
                    if (c.Font.Size == 9.75f || c.Font.Size == 10f)
                    {
                        c.Font = new Font(familyName, 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
                    }
                    // Labels at 9 also become 12 pixels. A label changed above now reports 12, so
                    // it does not match this test or the next one.
                    if (c.Font.Size == 9f)
                    {
                        c.Font = new Font(familyName, 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
                    }
                    // Only labels at 10.5 take the configured size fz. For example, with emSize
                    // "14" such a label becomes 14-pixel text.
                    if (c.Font.Size == 10.5f)
                    {
                        c.Font = new Font(familyName, fz, FontStyle.Regular, GraphicsUnit.Pixel, 0);
                    }
                }
                // Recursion reaches labels nested in panels, tab pages and other containers.
                if (c.HasChildren)
                {
                    GetControl(c.Controls, familyName, fz);
                }
            }
        }
        #endregion
    }
}

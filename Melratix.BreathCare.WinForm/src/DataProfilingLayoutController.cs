/*
 * Arranges two groups of label and value controls that already sit in a host panel, a settings
 * group and a statistics group, into a grid whose column count follows the panel width. It adds an
 * icon beside each group and paints a gray divider line between the groups. The constructor checks
 * the name lists and subscribes to panel events. Resize and SizeChanged rerun PerformLayout, which
 * resets the sizing fields, measures both groups and then positions every control in
 * ResetLocation. ResetLocation stores LineYOffset, which Host_Paint reads to draw the divider at
 * the current scroll position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melratix.BreathCare.WinForm.Properties;

namespace Melratix.BreathCare.WinForm
{
	/// <summary>
	/// 统计资料布局控制器
	/// </summary>
	public class DataProfilingLayoutController : IDisposable
	{
		/// <summary>
		/// 承载容器 panel
		/// </summary>
		Panel Host { get; set; }
		/// <summary>
		/// 设置区键数组 
		/// </summary>
		List<String> SettingLableKeys { get; set; } = new List<string>();
		/// <summary>
		/// 设置区数值数组 
		/// </summary>
		List<String> SettingValuetKeys { get; set; } = new List<string>();
		/// <summary>
		/// 统计区键数组 
		/// </summary>
		List<String> StatisticsLableKeys { get; set; } = new List<string>();
		/// <summary>
		/// 统计区数值数组 
		/// </summary>
		List<String> StatisticsValueKeys { get; set; } = new List<string>();
		/// <summary>
		/// 分割线的 Y 坐标
		/// </summary>
		int LineYOffset { get; set; } = 1;
		/// <summary>
		/// 分割线左右填充值
		/// </summary>
		int LineXPadding { get; } = 10;

		/// <summary>
		/// 设置 pb 
		/// </summary>
		PictureBox pbSet = new PictureBox();
		/// <summary>
		/// 统计 pb
		/// </summary>
		PictureBox pbStat = new PictureBox();

		/// <summary>
		/// 值得最大宽度
		/// </summary>
		float Label_Value_Max_With
		{
			// Starts at 40 and only grows while measuring, and PerformLayout puts it back to 40
			// before each pass.
			get;
			set;
		} = 40;

		/// <summary>
		/// 最小高度
		/// </summary>
		float Item_Min_Height
		{
			// Becomes the tallest label or value height, and every vertical spacing in
			// ResetLocation is a multiple of it.
			get;
			set;
		} = 3;
		/// <summary>
		/// 每项的最小宽度
		/// </summary>
		float Item_Min_With
		{
			get;
			set;
		} = 40;

		/// <summary>
		/// 每项的求得的宽度
		/// </summary>
		float Item_Tmp_With
		{
			// Floors the column width at 40, because PerformLayout resets it before ResetLocation
			// takes the larger of it and the computed width.
			get;
			set;
		} = 40;

		/// <summary>
		/// 左边的填充值
		/// </summary>
		int Label_Left_Padding
		{
			get;
			set;
		} = 46;

		/// <summary>
		/// 左侧图片宽度
		/// </summary>
		int Image_Width
		{
			get;
			set;
		} = 20;

		/// <summary>
		/// 构造函数
		/// </summary>
		public DataProfilingLayoutController(Panel panel, List<String> settingLableKeys, List<String> settingValuetKeys, List<String> statisticsLableKeys, List<String> statisticsValueKeys)
		{
			// Each group must be non-empty because CalculateMaxWidthAndMaxHeight calls First() on
			// each label list.
			if (0 == settingLableKeys.Count)
			{
				throw new System.ArgumentException("settingLableKeys count is 0");
			}
			if (0 == statisticsLableKeys.Count)
			{
				throw new System.ArgumentException("statisticsLableKeys count is 0");
			}
			// Labels and values are paired by index, so each pair of lists must have the same
			// length.
			if (settingLableKeys.Count != settingValuetKeys.Count)
			{
				throw new System.ArgumentException("SettingLableKeys.count!=SettingValuetKeys.count");
			}
			if (statisticsLableKeys.Count != statisticsValueKeys.Count)
			{
				throw new System.ArgumentException("StatisticsLableKeys.count!=StatisticsValueKeys.count");
			}
			// All four lists together must hold distinct names. For example, a name used both as a
			// setting label and as a statistics value is rejected, and the message lists each
			// repeated name once.
			List<string> checkNameList = new List<string>();
			checkNameList.AddRange(settingLableKeys);
			checkNameList.AddRange(settingValuetKeys);
			checkNameList.AddRange(statisticsLableKeys);
			checkNameList.AddRange(statisticsValueKeys);
			// Counts the distinct names that occur more than once.
			int copyIndex = checkNameList.GroupBy(item => item).Count(item => item.Count() > 1);
			if (copyIndex > 0)
			{
				throw new System.ArgumentException("key:copy" + string.Join(",", checkNameList.GroupBy(item => item).Where(item => item.Count() > 1).Select(item => item.Key).ToList()));
			}
			Host = panel;
			// AddRange copies the caller's items into the controller's own lists, so later changes
			// to the caller's lists do not move controls.
			SettingLableKeys.AddRange(settingLableKeys);
			SettingValuetKeys.AddRange(settingValuetKeys);
			StatisticsLableKeys.AddRange(statisticsLableKeys);
			StatisticsValueKeys.AddRange(statisticsValueKeys);
			// Every name must be a child control of the panel, because layout looks controls up by
			// name. This check runs before any event hookup or child insertion, so a bad name
			// leaves the panel unchanged.
			foreach (string item in checkNameList)
			{
				if (!Host.Controls.ContainsKey(item))
				{
					throw new System.ArgumentException("name:" + item + "not exist");
				}
			}

			Host.Disposed += Host_Disposed;
			Host.Resize += Host_Resize;
			Host.SizeChanged += Host_SizeChanged;
			Host.Scroll += Host_Scroll;
			Host.Paint += Host_Paint;

			// The icons become panel children with a fixed width of Image_Width, and Zoom scales
			// each image into its box. ResetLocation positions them.
			Host.Controls.Add(pbSet);
			pbSet.Image = Resources.设置_2x;
			Host.Controls.Add(pbStat);
			pbStat.Image = Resources.统计_2x;


			pbSet.SizeMode = PictureBoxSizeMode.Zoom;
			pbStat.SizeMode = PictureBoxSizeMode.Zoom;
			pbSet.Width = Image_Width;
			pbStat.Width = Image_Width;
		}

		/// <summary>
		/// 界面滚动事件
		/// </summary>
		private void Host_Scroll(object sender, ScrollEventArgs e)
		{
			// Repaints the panel so the divider is drawn at the new scroll offset.
			Host.Refresh();
		}

		/// <summary>
		/// 界面绘制
		/// </summary>
		private void Host_Paint(object sender, PaintEventArgs e)
		{
			// LineYOffset is a content coordinate, so the scroll value is subtracted to get a
			// client coordinate. The right end leaves room for the padding and any visible scroll
			// bar; for example, a width of 400 with a 17-pixel bar draws the line from x=10 to
			// x=373.
			int y = LineYOffset - Host.VerticalScroll.Value;
			int scrollBarWidth = Host.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0;
			e.Graphics.DrawLine(Pens.Gray, LineXPadding, y, Host.Width - LineXPadding - scrollBarWidth, y);
		}
		/// <summary>
		/// 键得最大宽度
		/// </summary>
		float Label_Key_Max_Width
		{
			get;
			set;
		}

		/// <summary>
		/// 计算最大宽度和最小高度
		/// </summary>
		private void CalculateMaxWidthAndMaxHeight(List<String> lableKeys, List<String> valueKeys)
		{
			// The widths and heights only grow through Math.Max, so running this for both groups
			// leaves the maximum over both. The date sample in the first label's font sets a
			// minimum value width, so a value column can hold a date.
			Control first = Host.Controls[lableKeys.First()];
			var pointOfLeftTop = MeasureText(first, "2020/10/10");
			for (int i = 0; i < lableKeys.Count; i++)
			{
				Control nlable = Host.Controls[lableKeys[i]];
				Control vlable = Host.Controls[valueKeys[i]];
				var nv1 = MeasureText(nlable, nlable.Text);
				Label_Key_Max_Width = Math.Max(nv1.Width, Label_Key_Max_Width);
				Item_Min_Height = Math.Max(nlable.Height, Item_Min_Height);
				var vv1 = MeasureText(vlable, vlable.Text);
				Label_Value_Max_With = Math.Max(vv1.Width, Label_Value_Max_With);
				Label_Value_Max_With = Math.Max(pointOfLeftTop.Width, Label_Value_Max_With);
				Item_Min_Height = Math.Max(vlable.Height, Item_Min_Height);
				// Worked example: a key 60 wide, a value 30 wide and a date sample 70 wide give a
				// minimum item width of 60 + 70 = 130.
				Item_Min_With = Math.Max((nv1.Width) + Math.Max(vv1.Width, pointOfLeftTop.Width), Item_Min_With);
			}
			// Raises the value width further to fit a longer date-and-time sample.
			var qx1 = MeasureText(first, "2020/10/10 17:35 PM");
			Label_Value_Max_With = Math.Max(qx1.Width, Label_Value_Max_With);
		}

		/// <summary>
		/// 测量文本尺寸
		/// </summary>
		private static SizeF MeasureText(Control control, string text)
		{
			// Reading Handle creates the control's window handle if it does not exist yet. The
			// Graphics object is disposed after the measurement.
			using (Graphics g = Graphics.FromHwnd(control.Handle))
			{
				return g.MeasureString(text, control.Font);
			}
		}

		/// <summary>
		/// 得到分割得宽度
		/// </summary>
		private float GetItemsSliteWidth()
		{
			// Starts at 10 and keeps the widest key-plus-value text sum over both groups. The
			// loops stop at Count - 1, so the last pair of each group is not measured, and a group
			// with one item adds nothing.
			float result = 10;
			for (int i = 0; i < SettingLableKeys.Count - 1; i++)
			{
				Control vlable = Host.Controls[SettingValuetKeys[i]];
				var vv1 = MeasureText(vlable, vlable.Text);
				Control nlable = Host.Controls[SettingLableKeys[i]];
				var nv1 = MeasureText(nlable, nlable.Text);
				result = Math.Max(vv1.Width + nv1.Width, result);
			}
			for (int i = 0; i < StatisticsLableKeys.Count - 1; i++)
			{
				Control vlable = Host.Controls[StatisticsValueKeys[i]];
				var vv1 = MeasureText(vlable, vlable.Text);
				Control nlable = Host.Controls[StatisticsLableKeys[i]];
				var nv1 = MeasureText(nlable, nlable.Text);
				result = Math.Max(vv1.Width + nv1.Width, result);
			}
			return result;
		}

		/// <summary>
		/// 界面大小修改事件
		/// </summary>
		private void Host_SizeChanged(object sender, EventArgs e)
		{
			// Re-measures every control, repositions it and repaints the divider.
			PerformLayout();
			Host.Refresh();
		}

		/// <summary>
		/// 界面尺寸修改事件
		/// </summary>
		private void Host_Resize(object sender, EventArgs e)
		{
			PerformLayout();
			Host.Refresh();
		}
		/// <summary>
		/// 重新定义位置
		/// </summary>
		private void ResetLocation()
		{
			//本行中每个项目的最小宽度
			var Item_Preferred_Width = Math.Max(GetItemsSliteWidth() + 3, Item_Min_With);
			//本行中每个项目的  实际宽度 
			var Item_Real_Width = Math.Min(Label_Key_Max_Width + Label_Value_Max_With, Item_Preferred_Width);
			//本行中每个项目的求得的宽度
			Item_Tmp_With = Math.Max(Item_Real_Width, Item_Tmp_With);
			// Worked example: key max 60, value max 120, widest pair 150 and Item_Min_With 190
			// give a preferred width of max(153, 190) = 190. The real width is min(180, 190) =
			// 180, and the 40 floor keeps it at 180.
			Item_Real_Width = Item_Tmp_With;

			//上下的间隙
			var Top_Padding = Item_Min_Height * 0.5;
			//左边区域的宽度
			var leftWidth = Label_Left_Padding + Item_Min_Height * 1.0;
			//分割宽度
			var itemSliteWidth = (Item_Min_Height * 1);
			//键的最大位置
			double Label_Key_Max_Pointer = leftWidth + Label_Key_Max_Width;
			//设置行高
			double rowHeight = Item_Min_Height * 1.25;
			//每行允许多少个
			int itemPerRow = (int)((Host.Width - Label_Key_Max_Pointer - itemSliteWidth) / Item_Real_Width);
			// Worked example: with Item_Min_Height 20, leftWidth is 66 and the key edge is 126. A
			// 700-wide panel then holds (700 - 126 - 20) / 180 = 3.07, so 3 columns. A panel too
			// narrow for one column is forced to 1, which also keeps the divisions below from
			// dividing by zero.
			if (itemPerRow == 0)
			{
				itemPerRow = 1;
			}
			for (int i = 0; i < SettingLableKeys.Count; i++)
			{
				int row = i / itemPerRow;
				int column = i % itemPerRow;
				var RowControl = Host.Controls[SettingLableKeys[i]];
				var ValueControl = Host.Controls[SettingValuetKeys[i]];
				// Each label is right-aligned against its column's key edge at
				// Label_Key_Max_Pointer + column * width, and its value starts at that same edge.
				// The row y is Top_Padding + row * rowHeight.
				RowControl.Location = new System.Drawing.Point((int)Label_Key_Max_Pointer + (int)(column * Item_Real_Width - RowControl.Width), (int)(Top_Padding + row * rowHeight));
				ValueControl.Location = new System.Drawing.Point((int)(Label_Key_Max_Pointer + column * Item_Real_Width), (int)(Top_Padding + row * rowHeight));
			}
			// Gives the number of rows the settings group takes, rounded up; 7 items at 3 per row
			// give (7 - 1) / 3 + 1 = 3 rows.
			var lineRow = SettingLableKeys.Count % itemPerRow == 0 ? SettingLableKeys.Count / itemPerRow : (SettingLableKeys.Count - (SettingLableKeys.Count % itemPerRow)) / itemPerRow + 1;
			// Places the divider a quarter row below the bottom of the last settings row.
			LineYOffset = (int)(Top_Padding + lineRow * rowHeight) + (int)(rowHeight * 0.25);

			// Centers the settings icon vertically on the block of settings rows. The x value
			// centers it in the left padding area, shifted by half an item height, and is reused
			// for the statistics icon.
			var y = Top_Padding + lineRow * rowHeight * 0.5 - pbSet.Height * 0.5;
			int x = (int)(Label_Left_Padding * 0.5 - pbSet.Width * 0.5 + Item_Min_Height * 0.5);
			pbSet.Location = new System.Drawing.Point(x, (int)y);

			// Statistics rows continue after the settings rows plus an extra half row, which keeps
			// them clear of the divider.
			int statTop = (int)(rowHeight * 0.5);
			for (int i = 0; i < StatisticsLableKeys.Count; i++)
			{
				int row = i / itemPerRow + lineRow;
				int column = i % itemPerRow;
				var RowControl = Host.Controls[StatisticsLableKeys[i]];
				var ValueControl = Host.Controls[StatisticsValueKeys[i]];
				RowControl.Location = new System.Drawing.Point((int)(Label_Key_Max_Pointer + column * Item_Real_Width - RowControl.Width), (int)(Top_Padding + row * rowHeight) + statTop);
				ValueControl.Location = new System.Drawing.Point((int)(Label_Key_Max_Pointer + column * Item_Real_Width), (int)(Top_Padding + row * rowHeight) + statTop);
			}
			// minY and maxY bound the statistics rows, with rowMax being their rounded-up row
			// count plus the settings rows. The statistics icon is centered between the two
			// bounds.
			var minY = (int)(Top_Padding + lineRow * rowHeight) + statTop;
			var rowMax = (StatisticsLableKeys.Count - 1) / itemPerRow + lineRow + 1;
			var maxY = (int)(Top_Padding + rowMax * rowHeight) + statTop;

			var y1 = (minY + maxY) * 0.5 - pbStat.Height * 0.5;
			pbStat.Location = new System.Drawing.Point(x, (int)y1);
		}
		/// <summary>
		/// 布局函数
		/// </summary>

		public void PerformLayout()
		{
			// The measuring steps only ever enlarge these fields, so they are reset first; without
			// the reset, columns would never narrow after texts got shorter. After positioning,
			// the host is laid out and repainted so the divider follows the new LineYOffset.
			Label_Key_Max_Width = 0;
			Label_Value_Max_With = 40;
			Item_Min_Height = 3;
			Item_Min_With = 40;

			Item_Tmp_With = 40;
			Label_Left_Padding = 46;
			Image_Width = 20;

			CalculateMaxWidthAndMaxHeight(SettingLableKeys, SettingValuetKeys);
			CalculateMaxWidthAndMaxHeight(StatisticsLableKeys, StatisticsValueKeys);
			ResetLocation();
			Host.PerformLayout();
			Host.Refresh();
		}

		/// <summary>
		/// Runs when the panel itself is disposed and detaches the layout, scroll and paint
		/// handlers.
		/// </summary>
		private void Host_Disposed(object sender, EventArgs e)
		{
			Host.Resize -= Host_Resize;
			Host.SizeChanged -= Host_SizeChanged;
			Host.Scroll -= Host_Scroll;
			Host.Paint -= Host_Paint;
		}

		/// <summary>
		/// 释放函数
		/// </summary>
		public void Dispose()
		{
			// Detaches the same handlers as Host_Disposed plus the Disposed handler itself. The
			// icon picture boxes stay in the panel.
			Host.Disposed -= Host_Disposed;
			Host.Resize -= Host_Resize;
			Host.SizeChanged -= Host_SizeChanged;
			Host.Scroll -= Host_Scroll;
			Host.Paint -= Host_Paint;

		}
	}
}

using System;
using System.Drawing;


namespace Melratix.BreathCare.WinForm
{
	/// <summary>
	/// Draws one report page: the page's start day and start index, and its number.
	/// </summary>
	public delegate void PrintHandler(Graphics g, int width, int height, DateTime startDate, int startIndex, int pageN);

	/// <summary>
	/// Name, start date and start index of a print page, paired with the handler used to print it.
	/// </summary>
	public class PrintPageInfo
	{
		public string Name { get; set; }
		public DateTime StartDate { get; set; }
		public int StartIndex { get; set; }
		public PrintHandler Print;
	}
}

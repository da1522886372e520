using System;


namespace Melratix.BreathCare.WinForm
{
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

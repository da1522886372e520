/*
 * Holds one history record as ten text properties, from time and mode to pressures, humidity,
 * heated tube, FPSLevel and Ramp; nothing is parsed or validated, and each starts null.
 */
namespace Melratix.BreathCare.WinForm.Model {
    public class ArgHistoryOfThirdSingle {
        public string Time { get; set; }
        public string Mode { get; set; }
        public string IntP { get; set; }
        public string SetP { get; set; }
        public string MaxP { get; set; }
        public string MinP { get; set; }
        public string HumidityLevel { get; set; }
        public string HeatedTube { get; set; }
        public string FPSLevel { get; set; }
        public string Ramp { get; set; }

        public ArgHistoryOfThirdSingle() {
        }
    }
}

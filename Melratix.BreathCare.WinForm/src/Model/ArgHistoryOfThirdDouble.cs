/*
 * An empty class with only a parameterless constructor; it holds no data.
 */
namespace Melratix.BreathCare.WinForm.Model {
    public class ArgHistoryOfThirdDouble {
        public ArgHistoryOfThirdDouble() {
        }
    }
}

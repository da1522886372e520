namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// A form of the program that labels itself from the language file.
    /// </summary>
    public interface IFrmBase
    {
        void SetLanguage();
    }
}

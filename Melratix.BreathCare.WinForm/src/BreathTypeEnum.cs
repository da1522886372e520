namespace Melratix.BreathCare.WinForm
{
    /// <summary>
    /// The kind of device data that is loaded (CurrentData.BreathType); saved data files hold it.
    /// </summary>
    public enum BreathTypeEnum
    {
        SingleBreath,

        DoubleBreath,

        ThirdSingleBreath,

        ThirdDoubleBreath,

        NewThirdSingleBreath,

        NewThirdDoubleBreath
    }
}

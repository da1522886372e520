namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// The machine type a double-level file names in its header (DoubleBreathEach.Data_V):
    /// 0 and 1 are the single-level types, 2 and 3 the double-level (双参数) ones.
    /// </summary>
    public enum MachineMode
    {
        CPAP = 0,

        APAP = 1,

        Auto_BPAP = 2,

        Hand_BPAP = 3
    }
}

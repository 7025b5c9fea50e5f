namespace Keysight.SA.InstConfInterfaces
{
    public enum ProductFamilyEnum
    {
        MXA,
        SVA,
        Sp,
        KT,
        UXG,
        PXAoverMXA
    }

    /// <summary>
    /// The configuration of the instrument the application runs on.
    /// </summary>
    public interface IxSAConfiguration
    {
        ProductFamilyEnum CurrentFamilyConfigName { get; }

        string ModelNumber { get; }
    }
}

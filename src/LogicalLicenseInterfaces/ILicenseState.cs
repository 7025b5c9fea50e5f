namespace Agilent.SA.LogicalLicenseInterfaces
{
    /// <summary>
    /// The licence state of an application: which of its licences T are granted.
    /// </summary>
    public interface ILicenseState<T>
    {
        bool IsLicensed(T license);
    }

    public enum GSMType
    {
        License2
    }

    public enum VmaType
    {
        License1,
        License2
    }

    public enum WCDMAType
    {
        ComboMeasurements
    }

    public enum WLANType
    {
        AmpduAggregation,
        VhtSig,
        HtSig
    }
}

namespace Agilent.SA.LicenseHandlerInterfaces
{
    public interface ILogicalLicenseHandler
    {
        ILicenseInfo GetLicenseInfo(string appName);
    }

    /// <summary>
    /// The licence of one application: State tells whether it is granted, Property holds its licence state.
    /// </summary>
    public interface ILicenseInfo
    {
        bool State { get; }

        object Property { get; }
    }
}

// Stand-in for the instrument's licence handler. The licence manager is not part of this
// library: this handler refuses every application licence, whatever the setting or caller.
namespace Agilent.SA.LicenseHandlerInterfaces
{
    public static class LicenseHandlerHelper
    {
        public static object GetLicenseHandler()
        {
            return new RefusingLicenseHandler();
        }

        private class RefusingLicenseHandler : ILogicalLicenseHandler
        {
            public ILicenseInfo GetLicenseInfo(string appName)
            {
                return new RefusedLicenseInfo();
            }
        }

        private class RefusedLicenseInfo : ILicenseInfo
        {
            public bool State
            {
                get { return false; }
            }

            public object Property
            {
                get { return null; }
            }
        }
    }
}

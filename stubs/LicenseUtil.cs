// Stand-in for the instrument's licence manager and for the instrument's product family.
// The licence manager is not part of this library: this stand-in grants no licence at all.
using Agilent.SA.Instrument.Shared;
using Agilent.SA.LicenseHandlerInterfaces;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Utils
{
    public static class LicenseUtil
    {
        /// <summary>
        /// Whether a feature licence (such as "EnhancedDisplayPackage") is granted: never, here.
        /// </summary>
        public static bool IsFeatureLicensed(string licenseCode)
        {
            return false;
        }

        /// <summary>
        /// The licence property of an application, from the licence handler; false when it has none
        /// or, with mustBeLicensed, when the application is not licensed.
        /// </summary>
        public static bool TryGetLicenseProperty<T>(string appName, out T property, bool mustBeLicensed) where T : class
        {
            var info = ((ILogicalLicenseHandler)LicenseHandlerHelper.GetLicenseHandler()).GetLicenseInfo(appName);
            property = info.Property as T;
            return property != null && (info.State || !mustBeLicensed);
        }

        /// <summary>
        /// The product family of the instrument (see InstrumentServiceProvider).
        /// </summary>
        public static ProductFamilyEnum InstrumentProductFamily
        {
            get { return InstrumentServiceProvider.GetService<IxSAConfiguration>().CurrentFamilyConfigName; }
        }
    }
}

// Stand-in for the instrument's FPGA state, a device that is not here: the time-domain-scan
// FPGA counts as loaded when the setting SA_TIME_DOMAIN_SCAN_FPGA is 1.
using System;

namespace Agilent.SA.Utils
{
    public static class FpgaUtil
    {
        public static bool TimeDomainScanFpgaIsLoaded
        {
            get { return Environment.GetEnvironmentVariable("SA_TIME_DOMAIN_SCAN_FPGA") == "1"; }
        }
    }
}

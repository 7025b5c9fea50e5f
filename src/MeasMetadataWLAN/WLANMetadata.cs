/*
 * Declares the WLAN measurement catalog: the constructor registers each measurement with its SCPI
 * name and its ordered list of views through the inherited registration helpers. GetTitle supplies
 * a fixed title. IsViewEnabled is handed to two Modulation Analysis views as a callback and
 * decides from the WLAN license whether they are available.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LicenseHandlerInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Metadata
{
    public class WLANMetadata : AbstractMetadata
    {
        public WLANMetadata()
        {
            AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" }, 
                new ViewInfo("Normal", SoftpanelResources.Normal),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));
            AddMeasurementAndViews(new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
                new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics), 
                new ViewInfo("All Ranges", SoftpanelResources.AllRanges),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // Monitor Spectrum is the only measurement here registered through
            // AddActiveMeasurementAndViews; every other one goes through AddMeasurementAndViews.
            AddActiveMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                new ViewInfo("Normal", SoftpanelResources.Normal),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform)
            );
            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new ViewInfo("Normal", SoftpanelResources.Normal));
            // The SCPI name holds two names joined by a pipe, so this one measurement carries
            // both.
            AddMeasurementAndViews(new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo("OBW Results", SoftpanelResources.ObwResults),
                new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq),
                new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq),
                new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("PVT", "Power vs Time") { ScpiName = "PVTime" },
                new ViewInfo("PVT Burst", SoftpanelResources.PVTBurst),
                new ViewInfo("PVT Rise Fall", SoftpanelResources.PVTRiseFall)
            );
            // Two views here take IsViewEnabled as an argument, so whether they can be used is
            // decided by license checks rather than fixed at registration.
            AddMeasurementAndViews(new MeasurementInfo("EVM", "Modulation Analysis") { ScpiName = "EVM" },
                new ViewInfo("IQ Measured Polar Graph", SoftpanelResources.IqMeasuredPolarGraph),
                new ViewInfo("IQ Error", SoftpanelResources.IqError, false),
                new ViewInfo("OFDM EVM", SoftpanelResources.OfdmEvm),
                new ViewInfo("Demod Bits", SoftpanelResources.DemodBits),
                new ViewInfo("Numeric Results", SoftpanelResources.NumericResults),
                new ViewInfo("Burst Info & HT-SIG Info", SoftpanelResources.BurstAndSigInfo, IsViewEnabled, false),
                new ViewInfo("Preamble Frequency Error", SoftpanelResources.PreambleFreqError),
                new ViewInfo("IQ Impairments", SoftpanelResources.IqImpairments, IsViewEnabled, false),
                new ViewInfo("User Information Summary", SoftpanelResources.UserInformationSummary, false),
                new ViewInfo("Unused Tone Error", SoftpanelResources.UnusedToneError, false));
            AddMeasurementAndViews(new MeasurementInfo("FLAT", "Spectral Flatness") { ScpiName = "FLATness" },
                new ViewInfo("Normal", SoftpanelResources.Normal));

        }

        /// <summary>
        /// The conditions argument is ignored; the title is the same for every call.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "WLAN";
        }

        /// <summary>
        /// Returns a three-state answer: null when there is no view or the view name is not one it
        /// handles, false when the WLAN license is absent or inactive, otherwise true or false from
        /// the license options.
        /// </summary>
        public static bool? IsViewEnabled(IViewInfo viewInfo)
        {
            if (viewInfo == null)
            {
                return null;
            }

            // The null-conditional call yields null when no license handler is returned, which
            // then counts as unlicensed below.
            var li = ((ILogicalLicenseHandler)LicenseHandlerHelper.GetLicenseHandler())?.GetLicenseInfo("WLAN");
            if (li == null || !li.State)
            {
                return false;
            }

            // The license property is cast directly, so a property of any other type throws here
            // instead of returning false.
            var wlanLicense = (ILicenseState<WLANType>)li.Property;

            if (viewInfo.Name == "Burst Info & HT-SIG Info")
            {
                // For example, HtSig licensed and AmpduAggregation not licensed gives true; adding
                // AmpduAggregation turns it false whatever signal options are present.
                return !wlanLicense.IsLicensed(WLANType.AmpduAggregation) && (wlanLicense.IsLicensed(WLANType.VhtSig) || wlanLicense.IsLicensed(WLANType.HtSig));
            }
            else if (viewInfo.Name == "IQ Impairments")
            {
                // Unlike the view above, HtSig alone is not enough here: only VhtSig counts, and
                // AmpduAggregation still blocks it.
                return !wlanLicense.IsLicensed(WLANType.AmpduAggregation) && wlanLicense.IsLicensed(WLANType.VhtSig);
            }



            // Any other view name falls through to null even when the license is active.
            return null;
        }
    }
}

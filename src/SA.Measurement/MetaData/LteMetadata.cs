/*
 * Builds the LTE measurement catalog. The abstract base constructor registers each measurement and
 * its views through the inherited AddMeasurementAndViews helpers, in the order callers later see
 * from GetMetadata. The CCDF entry is handed to the abstract AddCcdfMeasurementAndViews, which the
 * TDD and FDD subclasses implement differently. So the two variants share every other entry and
 * differ only in that entry's views and in their titles. Monitor Spectrum is the one entry
 * registered as active, and Spurious Emissions is left out when the instrument product family is
 * SVA.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Utils;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Metadata
{
	public abstract class LteMetadata : AbstractMetadata
	{
        /// <summary>
        /// Called from the base constructor, before any subclass constructor body runs, so
        /// overrides must not rely on fields a subclass constructor sets; the TDD and FDD overrides
        /// only call the inherited registration helper.
        /// </summary>
        protected abstract void AddCcdfMeasurementAndViews();

		public LteMetadata()
            : base()
        {
            // Each plain registration uses the default active view index 0, so the first view
            // listed (Normal here) becomes the measurement's active view. Reordering the arguments
            // changes which view starts selected.
            AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo("OBW Results", SoftpanelResources.ObwResults, true),
                new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq, true),
                new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq, true),
                new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // The product family is checked once, at construction, so on SVA the list has one
            // entry fewer and every later entry sits one position earlier.
            if (LicenseUtil.InstrumentProductFamily != ProductFamilyEnum.SVA)
            {
                AddMeasurementAndViews(new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
                    new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics, true),
                    new ViewInfo("All Ranges", SoftpanelResources.AllRanges, true),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false));
            }

            AddMeasurementAndViews(new MeasurementInfo("PVT", "Transmit On|Off Power") { ScpiName = "PVTime" },
                new ViewInfo("PVT Burst", SoftpanelResources.PVTBurst, true),
                new ViewInfo("PVT Rise Fall", SoftpanelResources.PVTRiseFall, true));

            AddMeasurementAndViews(new MeasurementInfo("Modulation Analysis", "Modulation Analysis") { ScpiName = "EVM" },
                new ViewInfo("Basic", SoftpanelResources.Basic, true),
                new ViewInfo("Meas Summary", SoftpanelResources.MeasSummary, true),
                new ViewInfo("RB Slot Meas", SoftpanelResources.RBSlotMeas, true),
                new ViewInfo("Subcarrier Meas", SoftpanelResources.SubcarrierMeas, true),
                new ViewInfo("MIMO Summary", SoftpanelResources.MIMOSummary, true),
                new ViewInfo("Cross Carriers Summary", SoftpanelResources.CrossCarriersSummary, true),
                new ViewInfo("Derotated IQ (NB-IoT)", SoftpanelResources.DerotatedIQ, false),
                new ViewInfo("MIMO Info", SoftpanelResources.MIMOInfo, false));

            AddMeasurementAndViews(new MeasurementInfo("CEVM", "Conformance EVM") { ScpiName = "CEVM" },
                new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics, true),
                new ViewInfo("Measurement List", SoftpanelResources.MeasurementList, true),
                new ViewInfo("Parameter List", SoftpanelResources.ParameterList, true),
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope, true));

            // Runs at exactly this point so the CCDF entry lands between Conformance EVM and
            // Monitor Spectrum in the list.
            AddCcdfMeasurementAndViews();

            // This is the only active registration here. ActiveMeasurement keeps the last value
            // assigned, so registering another measurement as active after this one would replace
            // Monitor Spectrum.
            AddActiveMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope, true),
                new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform, true));


        }

        /// <summary>
        /// Both subclasses override this, so the TDD and FDD catalogs report their own titles; all
        /// three overrides ignore the conditions argument.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "LTE-A";
        }
    }

    public class LteTddMetadata : LteMetadata
    {
        public LteTddMetadata()
            : base()
        {
        }

        public override string GetTitle(object conditions = null)
        {
            return "LTE & LTE-A TDD";
        }

        /// <summary>
        /// The TDD CCDF entry gets a second, Slot, view after Normal; Normal stays the active view
        /// because it is at index 0.
        /// </summary>
        protected override void AddCcdfMeasurementAndViews()
        {
            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Slot", SoftpanelResources.SlotView, true));
        }
    }

    public class LteFddMetadata : LteMetadata
    {
        public LteFddMetadata()
            : base()
        {
        }

        public override string GetTitle(object conditions = null)
        {
            return "LTE & LTE-A FDD";
        }

        protected override void AddCcdfMeasurementAndViews()
        {
            // The FDD CCDF entry registers only the Normal view, which is therefore also its
            // active view.
            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));
        }
    }
}

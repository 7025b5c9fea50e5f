/*
 * Defines three more catalogs, built the same way as the LTE ones. Each constructor registers its
 * measurements in list order and marks exactly one as active, and the first view in each view list
 * becomes that measurement's active view. MsrMetadata repeats most LTE entries with trimmed view
 * lists. MmrMetadata adds receiver measurements, four of them gated by the AudioInput license
 * through LicensedMeasurementInfo. NoiseFigureMetadata holds a single measurement with six views,
 * and every title is a fixed string that ignores its conditions argument.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;

namespace Agilent.SA.Metadata
{
    public class MsrMetadata : AbstractMetadata
    {
        public MsrMetadata()
            : base()
        {
            // Listed first but not active; the active entry is Monitor Spectrum further down, so
            // list position and active choice are independent.
            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope, true),
                new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform, true));

            AddMeasurementAndViews(new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // The views here are ordered Normal, Gate, Carrier Info, unlike the LTE monitor entry,
            // but with index 0 Normal is active either way. Moving Gate to the front would make it
            // the starting view.
            AddActiveMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false),
                new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true));

            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            AddMeasurementAndViews(new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo("OBW Results", SoftpanelResources.ObwResults, true),
                new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // Unlike the LTE SEM entry, there is no Carrier Info view here.
            AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq, true),
                new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq, true),
                new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
                new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics, true),
                new ViewInfo("All Ranges", SoftpanelResources.AllRanges, true),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // Only the Result Metrics view is attached, so this entry offers one view where the
            // LTE catalog offers four.
            AddMeasurementAndViews(new MeasurementInfo("CEVM", "Conformance EVM") { ScpiName = "CEVM" },
                new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics, true));

        }

        public override string GetTitle(object conditions = null)
        {
            return "MSR";
        }
    }

    public class MmrMetadata : AbstractMetadata
    {
        public MmrMetadata()
            : base()
        {
            // Frequency Counter is the active measurement and, as the first entry, also heads the
            // list.
            AddActiveMeasurementAndViews(new MeasurementInfo("FCO", "Frequency Counter") { ScpiName = "FCOunter" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            AddMeasurementAndViews(new MeasurementInfo("RFP", "RF Power") { ScpiName = "RFPower" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            
            AddMeasurementAndViews(new MeasurementInfo("TRFL", "Tuned RF Level") { ScpiName = "TRFLevel" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            // Always added to the list; whether it is usable is decided on each read of Enabled,
            // which checks the AudioInput feature license when the base entry is enabled. The next
            // three audio entries use the same code, so one license switches all four on or off
            // together.
            AddMeasurementAndViews(new LicensedMeasurementInfo("AUDF", "Audio Frequency", "AudioInput") { ScpiName = "AUDFreq" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            AddMeasurementAndViews(new LicensedMeasurementInfo("AUDL", "Audio Level", "AudioInput") { ScpiName = "AUDLevel" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            AddMeasurementAndViews(new LicensedMeasurementInfo("AUDD", "Audio Distortion", "AudioInput") { ScpiName = "AUDDist" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            AddMeasurementAndViews(new LicensedMeasurementInfo("AUDS", "Audio SINAD", "AudioInput") { ScpiName = "AUDSinad" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

            // This is a plain MeasurementInfo, so unlike the audio entries above it carries no
            // license check of its own.
            AddMeasurementAndViews(new MeasurementInfo("TTRF", "Tuned RF Level with Tracking") { ScpiName = "TTRF" },
                new ViewInfo("Normal", SoftpanelResources.Normal, true));

        }

        public override string GetTitle(object conditions = null)
        {
            return "Measuring Receiver";
        }

    }

    public class NoiseFigureMetadata : AbstractMetadata
    {
        public NoiseFigureMetadata()
            : base()
        {
            // The only measurement in this catalog, registered as active; its first view,
            // NoiseFigureGraph, becomes the active view.
            AddActiveMeasurementAndViews(new MeasurementInfo("NFIG", "Noise Figure") { ScpiName = "NFIGure" },
                new ViewInfo("NoiseFigureGraph", SoftpanelResources.NoiseFigureGraphViewLabel, false),
                new ViewInfo("NoiseFigureTable", SoftpanelResources.NoiseFigureTableViewLabel, false),
                new ViewInfo("NoiseFigureMeter", SoftpanelResources.NoiseFigureMeterViewLabel, false),
                new ViewInfo("NoiseFigureGraph+MarkerTable", SoftpanelResources.NoiseFigureGraphViewMarkerTable, false),
                new ViewInfo("NoiseFigureOverlay", SoftpanelResources.NoiseFigureCombinedViewLabel, false),
                new ViewInfo("NoiseFigureOverlay+MarkerTable", SoftpanelResources.NoiseFigureCombinedViewMarkerTable, false));
        }

        public override string GetTitle(object conditions = null)
        {
            return "Noise Figure";
        }

    }
}

/*
 * Registers the measurement set titled CDMA2K, with its views, in the constructor in the order
 * written, and GetTitle returns that fixed title regardless of its argument. Eight measurements
 * are added. Monitor Spectrum is the only one passed to the active-measurement helper, and the
 * rest go through AddMeasurementAndViews. View captions come from SoftpanelResources, while the
 * first ViewInfo argument is the view's id string.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
{
    public class Cdma2kMetadata : AbstractMetadata
    {
        public Cdma2kMetadata()
        {
            // IQ Waveform and Power Stat CCDF are the only measurements here without a Gate view;
            // every other one ends its list with a Gate ViewInfo passed false.
            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform));
            AddMeasurementAndViews(new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
                                   new ViewInfo("Normal", SoftpanelResources.Normal),
                                   new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
                                   new ViewInfo("Normal", SoftpanelResources.Normal),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // The active helper is the only difference for Monitor Spectrum, since its view list
            // is otherwise identical to Channel Power's.
            AddActiveMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" }, //active measurement
                                   new ViewInfo("Normal", SoftpanelResources.Normal),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new ViewInfo("Normal", SoftpanelResources.Normal));

            // OBWidth|EBWidth packs two names into one ScpiName string, separated by a bar.
            AddMeasurementAndViews(new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo("OBW Results", SoftpanelResources.ObwResults),
                new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle),
                new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                                   new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq),
                                   new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq),
                                   new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));
            // Spurious Emissions closes the list with Graph+Metrics and All Ranges views plus the
            // usual Gate view.
            AddMeasurementAndViews(new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
                                   new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics),
                                   new ViewInfo("All Ranges", SoftpanelResources.AllRanges),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));
        }
        public override string GetTitle(object conditions = null) { return "CDMA2K"; }
    }
}

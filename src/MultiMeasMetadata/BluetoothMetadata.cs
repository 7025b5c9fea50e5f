/*
 * Lists the Bluetooth measurements and their views in the constructor, and GetTitle returns a
 * fixed title whatever conditions it is given. Unlike the analog demod list, view captions come
 * from SoftpanelResources rather than literals, so changing a caption means changing the resource,
 * not this file. Transmit Analysis is the single measurement added through the active-measurement
 * helper, and the other five use the plain helper.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
{
    public class BluetoothMetadata : AbstractMetadata
    {
        public BluetoothMetadata()
        {
            // The first ViewInfo argument is an id separate from the caption, as with
            // TxAnalysisQuadView against SoftpanelResources.QuadView, and the two need not match.
            AddActiveMeasurementAndViews(new MeasurementInfo("TX", "Transmit Analysis") { ScpiName = "TX" },
                new ViewInfo("TxAnalysisQuadView", SoftpanelResources.QuadView),
                new ViewInfo("RF Spectrum", SoftpanelResources.RfSpectrum),
                new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                new ViewInfo("TxAnalysisDemodWaveform", SoftpanelResources.DemodWaveform),
                new ViewInfo("TxAnalysisNumericResults", SoftpanelResources.NumericResults)
            );

            // ScpiName need not equal the short id: ACP maps to ACPower, IBEM to IBEMissions and
            // IBSP to IBSPurious. Every measurement after TX adds a Gate view with false as its
            // third argument.
            AddMeasurementAndViews(new MeasurementInfo("ACP", "Adjacent Channel Power") { ScpiName = "ACPower" },
                                   new ViewInfo("RF Spectrum", SoftpanelResources.RfSpectrum),
                                   new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("IBEM", "LE In-band Emissions") { ScpiName = "IBEMissions" },
                                   new ViewInfo("RF Spectrum", SoftpanelResources.RfSpectrum),
                                   new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("IBSP", "EDR In-band Spur Emissions") { ScpiName = "IBSPurious" },
                                   new ViewInfo("RF Spectrum", SoftpanelResources.RfSpectrum),
                                   new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            AddMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                                   new ViewInfo("Normal", SoftpanelResources.Normal),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));

            // OBW's ScpiName holds two names, OBWidth and EBWidth, joined by a vertical bar and
            // kept as one string.
            AddMeasurementAndViews(new MeasurementInfo("OBW", "Output Spectrum BW (OBW)") { ScpiName = "OBWidth|EBWidth" },
                                   new ViewInfo("OBW Results", SoftpanelResources.ObwResults),
                                   new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle),
                                   new ViewInfo("Gate", SoftpanelResources.GateView, false));
        }
        public override string GetTitle(object conditions = null) { return "Bluetooth"; }
    }
}

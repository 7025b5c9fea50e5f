/*
 * Registers eight measurements for TD-SCDMA mode in a fixed order. Only Monitor Spectrum, which is
 * the third registration, uses AddActiveMeasurementAndViews, and the others use
 * AddMeasurementAndViews. Several entries match the Spectrum Analyzer mode ones, but their views
 * and SCPI names differ in places. Transmit Power lists only "TXPower". Spurious Emissions is
 * added with no model check.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Metadata
{
    public class TdscdmaMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for TD-SCDMA mode.
        /// </summary>
        public TdscdmaMetadata()
        {
            // The IQ Waveform measurement passes both of its views true. Nothing here is
            // conditional, so every instance has the same list.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Wav, SoValues.Meas.IqWaveform) { ScpiName = "WAVeform" },
                new ViewInfo(SoValues.MeasView.RfEnvelope, SoftpanelResources.RfEnvelope, true),
                new ViewInfo(SoValues.MeasView.IqWaveform, SoftpanelResources.IQWaveform, true)
            );
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Acp, SoValues.Meas.Acp) { ScpiName = "ACPower" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.CarrierInfo, SoftpanelResources.CarrierInfo, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // The Active registration comes after two plain ones, so it is not the first entry.
            // Reordering these calls changes the order of the list.
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Spectrum, SoValues.Meas.MonitorSpectrum) { ScpiName = "MONitor" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // The title is the literal "Transmit Power". The SCPI name is only "TXPower", without
            // the "BPOWer" alternative used in Spectrum Analyzer mode.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Txp, "Transmit Power") { ScpiName = "TXPower" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
            );
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Pst, SoValues.Meas.PowerStatCcdf) { ScpiName = "PSTatistic" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
            );
            // Occupied BW keeps both SCPI names, "OBWidth|EBWidth", and the same three views as
            // Spectrum Analyzer mode.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Obw, SoValues.Meas.OccupiedBw) { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo(SoValues.MeasView.ObwResult, SoftpanelResources.ObwResults, true),
                new ViewInfo(SoValues.MeasView.ObwBoundaries, SoftpanelResources.ObwBoundariesTitle, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Sem, SoValues.Meas.Sem) { ScpiName = "SEMask" },
                new ViewInfo(SoValues.MeasView.AbsPwrFreq, SoftpanelResources.AbsPwrFreq, true),
                new ViewInfo(SoValues.MeasView.RelPwrFreq, SoftpanelResources.RelPwrFreq, true),
                new ViewInfo(SoValues.MeasView.IntPwr, SoftpanelResources.IntegratedPower, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // Spurious Emissions is always added here, unlike Spectrum Analyzer mode, which drops
            // it for two model numbers.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Spur, SoValues.Meas.SpuriousEmissions) { ScpiName = "SPURious" },
                new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics, true),
                new ViewInfo(SoValues.MeasView.AllRange, SoftpanelResources.AllRanges, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
        }

        /// <summary>
        /// The title "TDSCDMA" is constant and ignores conditions.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "TDSCDMA";
        }
    }
}

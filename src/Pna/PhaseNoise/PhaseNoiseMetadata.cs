/*
 * Registers four measurements for Phase Noise mode. Monitor Spectrum goes first through
 * AddActiveMeasurementAndViews, and Log Plot, Spot Frequency and IQ Waveform follow through
 * AddMeasurementAndViews. Spot Frequency uses the overload that takes an integer between the
 * measurement and its views. No configuration is consulted, so the list never varies.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Metadata;

namespace Agilent.SA.Metadata
{
    /// <summary>
    /// Monitor Spectrum gets its title from the literal "Monitor Spectrum" rather than a SoValues
    /// constant.
    /// </summary>
    public class PhaseNoiseMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for Phase Noise mode.
        /// </summary>
        public PhaseNoiseMetadata()
        {
            // add only one name for the parent tree node if multiple measurements wrap the same views
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Mon, "Monitor Spectrum") { ScpiName = "MONitor" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // Log Plot passes its Normal, Decade Table and Spurious Table views true and its
            // Marker Table view false.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Lpl, SoValues.Meas.LogPlot) { ScpiName = "LPLot" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.DecadeTable, SoftpanelResources.DecadeTable, true),
                new ViewInfo(SoValues.MeasView.SpuriousTable, SoftpanelResources.SpuriousTable, true),
                new ViewInfo(SoValues.MeasView.MarkerTable, SoftpanelResources.MarkerTable, false)
            );
            // Spot Frequency passes the integer 1 before its three views, all of which are true.
            // This matches the integer overload used by Real-Time SA.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Sfr, SoValues.Meas.SpotFreq) { ScpiName = "SFRequency" },
                1,
                new ViewInfo(SoValues.MeasView.Graphical, SoftpanelResources.Graphical, true),
                new ViewInfo(SoValues.MeasView.SigTrack, SoftpanelResources.SignalTrack, true),
                new ViewInfo(SoValues.MeasView.Numerical, SoftpanelResources.Numerical, true)
            );
            // IQ Waveform registers the same two views as in TD-SCDMA mode.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Wav, SoValues.Meas.IqWaveform) { ScpiName = "WAVeform" },
                new ViewInfo(SoValues.MeasView.RfEnvelope, SoftpanelResources.RfEnvelope, true),
                new ViewInfo(SoValues.MeasView.IqWaveform, SoftpanelResources.IQWaveform, true)
            );
        }

        /// <summary>
        /// Returns "Phase Noise" regardless of conditions.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Phase Noise";
        }
    }

}

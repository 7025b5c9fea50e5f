/*
 * Registers the Swept SA measurement, with SCPI name "SANalyzer", for SCPI Lang Compat mode,
 * together with ten views. It uses AddActiveMeasurementAndViews. Normal is the only view given
 * true as the third ViewInfo argument. Spectrogram, TraceAndZoom and ZoneSpan also pass
 * "EnhancedDisplayPackage" as a fourth argument. Unlike the Remote Lang Compat list in
 * RlbcMetadata, this list also has RF Envelope and IQ Waveform views.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Metadata
{
    /// <summary>
    /// The single measurement and its views are registered once, in the constructor, so every
    /// instance carries the same list.
    /// </summary>
    public class FspMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for Spectrum Analysis (SCPI Language Compatibility) mode.
        /// </summary>
        public FspMetadata ()
        {
            // add only one name for the parent tree node if multiple measurements wrap the same views
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Gpsa, SoValues.Meas.SweptSa) { ScpiName = "SANalyzer" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.Spectrogram, SoftpanelResources.Spectrogram, false, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.TraceAndZoom, SoftpanelResources.TraceZoom, false, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.ZoneSpan, SoftpanelResources.ZoneSpan, false, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.MarkerTable, SoftpanelResources.MarkerTable, false),
                new ViewInfo(SoValues.MeasView.PeakTable, SoftpanelResources.PeakTable, false),
                new ViewInfo(SoValues.MeasView.RfEnvelope, SoftpanelResources.RfEnvelope, false),
                new ViewInfo(SoValues.MeasView.IqWaveform, SoftpanelResources.IQWaveform, false),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false),
                new ViewInfo(SoValues.MeasView.MeasureAtMarker, SoftpanelResources.MeasureAtMarker, false)
            );
        }

        /// <summary>
        /// The conditions argument is ignored, so the title is the same constant string whatever
        /// the caller passes, including null.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "SCPI Lang Compat";
        }
    }
}

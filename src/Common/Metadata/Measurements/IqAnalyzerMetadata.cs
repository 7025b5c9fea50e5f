using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
{
    public class IqAnalyzerMetadata : AbstractMetadata
    {
        public IqAnalyzerMetadata()
        {
            // Complex Spectrum goes through AddActiveMeasurementAndViews and IQ Waveform through
            // AddMeasurementAndViews; each sets its ScpiName in an initializer.
            AddActiveMeasurementAndViews(
                new MeasurementInfo("SPEC", "Complex Spectrum", null, null)
                { ScpiName = "SPECtrum" },
                new IViewInfo[]
                {
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
				});

            AddMeasurementAndViews(
                new MeasurementInfo("WAV", "IQ Waveform", null, null)
                { ScpiName = "WAVeform" },
                new IViewInfo[]
                {
                    new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope, true, null),
                    new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform, true, null),
                });
		}

		/// <summary>
		/// Returns a constant string and ignores conditions.
		/// </summary>
		public override string GetTitle(object conditions = null)
		{
			return "IQ Analyzer";
		}
	}
}

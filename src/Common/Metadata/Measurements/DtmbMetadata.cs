/*
 * Builds the DTMB measurement catalog as a fixed sequence of registrations in the constructor.
 * Each registration pairs a MeasurementInfo (short identifier, display name and ScpiName) with the
 * array of ViewInfo views offered for it. Monitor Spectrum is the only one passed through
 * AddActiveMeasurementAndViews; IQ Waveform, ACP, Channel Power, Power Stat CCDF and SEM use
 * AddMeasurementAndViews. The class keeps no fields of its own, so everything it describes is
 * handed to the inherited base methods during construction.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
// ReSharper restore CheckNamespace
{
    public class DtmbMetadata : AbstractMetadata
    {
        /// <summary>
        /// All registration happens here, so the catalog is complete as soon as an instance exists,
        /// and the call order is the order measurements reach the base class. Every Gate view
        /// passes false as its third ViewInfo argument and every other view passes true. All
        /// trailing MeasurementInfo and ViewInfo arguments are null.
        /// </summary>
        public DtmbMetadata()
        {
            // IQ Waveform
            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform", null, null)
                                       {ScpiName = "WAVeform"},
                                       new IViewInfo[] {
                                           new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope, true, null),
                                           new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform, true, null),
                                       });
			
			// ACP
			AddMeasurementAndViews(
				new MeasurementInfo("ACP", "ACP", null, null)
					{ScpiName = "ACPower"},
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true, null),
					new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
				});
			
			// CHP
			AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power", null, null)
					{ScpiName = "CHPower"},
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
				});
			
			// MON
			AddActiveMeasurementAndViews(
				new MeasurementInfo("MON", "Monitor Spectrum", null, null)
					{ScpiName = "MONitor"},
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
				});

            // PST
            AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF", null, null)
                                       {ScpiName = "PSTatistic"},
                                       new IViewInfo[] {
                                           new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
                                       });

            // SEM
            AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM", null, null)
                                       {ScpiName = "SEMask"},
                                       new IViewInfo[] {
                                           new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq, true, null),
                                           new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq, true, null),
                                           new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower, true, null),
                                           new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
                                       });
        }

        /// <summary>
        /// Ignores conditions and returns the same string on every call; the null default lets
        /// callers omit the argument.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Dtmb";
        }
    }
}

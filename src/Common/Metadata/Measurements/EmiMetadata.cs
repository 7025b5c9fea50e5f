/*
 * Builds the EMI receiver catalog from five measurements, all registered through
 * AddActiveMeasurementAndViews, and then assigns Frequency Scan to ActiveMeasurement at the end of
 * the constructor. Unlike the other catalogs, no MeasurementInfo here sets ScpiName, the APD entry
 * passes a non-null third argument, and the Monitor Spectrum entry passes a delegate as its
 * fourth. Several non-Gate views, such as MAM, Expand Meter and Scan Expand Meter, pass false as
 * their third ViewInfo argument.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;

namespace Agilent.SA.Metadata
// ReSharper restore CheckNamespace
{
	/// <summary>
	/// With no access modifier this top-level class is internal to its assembly.
	/// </summary>
	class EmiMetadata : AbstractMetadata
	{
		public EmiMetadata()
		{
			// FScan
			MeasurementInfo freqScanMeasInfo;
			// The assignment inside the argument list keeps a reference to the Frequency Scan info
			// for the ActiveMeasurement assignment at the end of the constructor.
			AddActiveMeasurementAndViews(
				freqScanMeasInfo = new MeasurementInfo("FSCan", "Frequency Scan", null, null),
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("MAM", SoftpanelResources.MAM, false, null),
					new ViewInfo("Scan", SoftpanelResources.Scan, false, null),
				});

			// Strip Chart
			AddActiveMeasurementAndViews(
				new MeasurementInfo("SCHart", "Strip Chart", null, null),
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Expand Meter", SoftpanelResources.ExpandMeters, false, null),
				});

			// APD
			AddActiveMeasurementAndViews(
				new MeasurementInfo("APD", "APD", "DigitalProcessingHw", null),
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
				});

			// Disturbance Analyzer
			AddActiveMeasurementAndViews(
				new MeasurementInfo("DANalyzer", "Disturbance Analyzer", null, null),
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Meas Results", SoftpanelResources.MeasResults, true, null),
				});
			
			// MON
			AddActiveMeasurementAndViews(
				new MeasurementInfo("MONitor", "Monitor Spectrum", null,
									() => { return FpgaUtil.TimeDomainScanFpgaIsLoaded; }),
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Normal & MAM", SoftpanelResources.MAM, false, null),
					new ViewInfo("Scan", SoftpanelResources.Scan, true, null),
					new ViewInfo("Scan & MAM", SoftpanelResources.MAMAndList, false, null),
					new ViewInfo("Expand Meter", SoftpanelResources.ExpandMeters, false, null),
					new ViewInfo("Scan Expand Meter", SoftpanelResources.ScanExpandMeters, false, null),
				});

			// This is the last write in the constructor, so it comes after every registration
			// call; moving it above one of them could let that call's effects on the base class
			// follow it.
			ActiveMeasurement = freqScanMeasInfo;
		}

		public override string GetTitle(object conditions = null)
		{
			return "EMI Receiver";
		}
	}
}

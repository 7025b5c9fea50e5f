/*
 * Builds the 5G NR measurement catalog from registrations made in the constructor, one of which
 * depends on the instrument's product family read through LicenseUtil. Channel Power, Occupied BW,
 * ACP, SEM, Transmit On/Off Power and Modulation Analysis are added with AddMeasurementAndViews,
 * Power Stat CCDF is added by the protected helper AddCcdfMeasurementAndViews, and Monitor
 * Spectrum, registered last, goes through AddActiveMeasurementAndViews. That gives eight or nine
 * measurements depending on the product family.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Metadata
{
	public class NR5GMetadata : AbstractMetadata
	{
		/// <summary>
		/// Carrier Info views appear for Channel Power, ACP, SEM and Monitor Spectrum here. Every
		/// Gate view passes false as its third ViewInfo argument; all other views, including the
		/// Carrier Info views, pass true.
		/// </summary>
		public NR5GMetadata()
		{
			// CHP
			AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power", null, null)
				{ ScpiName = "CHPower" },
				new IViewInfo[] {
									new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
									new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true, null),
									new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
								}
				);

			//OBW
			AddMeasurementAndViews(new MeasurementInfo("OBW", "Occupied BW", null, null)
				{ ScpiName = "OBWidth|EBWidth" },
				new IViewInfo[] {
									new ViewInfo("OBW Results", SoftpanelResources.ObwResults, true, null),
									new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle,true,null),
									new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
								}
				);

			//ACP
			AddMeasurementAndViews(new MeasurementInfo("ACP", "ACP", null, null)
				{ ScpiName = "ACPower" },
				new IViewInfo[] {
									new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
									new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true, null),
									new ViewInfo("Gate", SoftpanelResources.GateView, false, null),} 
				);

			// SEM
			AddMeasurementAndViews(new MeasurementInfo("SEM", "SEM", null, null)
				{ ScpiName = "SEMask" },
				new IViewInfo[] {
									new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq, true, null),
									new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq, true, null),
									new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower, true, null),
									new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true, null),
									new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
								}
				);

			// SPUR
			if (LicenseUtil.InstrumentProductFamily != ProductFamilyEnum.PXAoverMXA)
			{
				// Registered only when InstrumentProductFamily is not PXAoverMXA, so on that
				// family the catalog has eight measurements and PVT directly follows SEM.
				AddMeasurementAndViews(new MeasurementInfo("SPUR", "Spurious Emissions", null, null)
					{ ScpiName = "SPURious" },
					new IViewInfo[] {
										new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics, true, null),
										new ViewInfo("All Ranges", SoftpanelResources.AllRanges, true, null),
										new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
									}
					);
			}

			//PVT
			AddMeasurementAndViews(new MeasurementInfo("PVT", "Transmit On|Off Power", null, null)
				{ ScpiName = "PVTime" },
				new IViewInfo[] {
									new ViewInfo("PVT Burst", SoftpanelResources.PVTBurst, true, null),
									new ViewInfo("PVT Rise Fall", SoftpanelResources.PVTRiseFall, true, null),
								}
				);

			//EVM
			AddMeasurementAndViews(new MeasurementInfo("Modulation Analysis", "Modulation Analysis", null, null)
				{ ScpiName = "EVM" },
				new IViewInfo[] { new ViewInfo(ViewNames.NR5GEvmNormal, SoftpanelResources.Normal, true, null)});

			// CCDF
			AddCcdfMeasurementAndViews();

			// MON
			AddActiveMeasurementAndViews(
				new MeasurementInfo("MON", "Monitor Spectrum", null, null)
					{ ScpiName = "MONitor" },
				new IViewInfo[]
				{
					new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
					new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo, true, null),
					new ViewInfo("Gate", SoftpanelResources.GateView, false, null),
				});

		}

		public override string GetTitle(object conditions = null)
		{
			return "New RAT 5G";
		}

		/// <summary>
		/// Kept as a separate protected method so a subclass can register the same CCDF entry;
		/// calling it twice would pass a second PST registration to the base class. Its view list
		/// adds a Slot view after Normal, both passing true.
		/// </summary>
		protected void AddCcdfMeasurementAndViews()
		{
			AddMeasurementAndViews(new MeasurementInfo("PST", "Power Stat CCDF", null, null)
				{ ScpiName = "PSTatistic" },
				new IViewInfo[] {
									new ViewInfo("Normal", SoftpanelResources.Normal, true, null),
									new ViewInfo("Slot", SoftpanelResources.SlotView, true, null),
								});

		}
	}
}

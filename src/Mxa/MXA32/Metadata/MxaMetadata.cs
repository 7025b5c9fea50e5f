/*
 * Builds the measurement and view list for Spectrum Analyzer mode by calling the base registration
 * helpers in a fixed order. Swept SA goes first through AddActiveMeasurementAndViews, and the rest
 * follow through AddMeasurementAndViews. The IxSAConfiguration service, if one is available,
 * shapes the list in two ways. Its product family decides the Swept SA title. Its model number
 * decides whether Spurious Emissions and List Sweep are added. With no service, the plain "Swept
 * SA" title and the full measurement list are used.
 */
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Instrument.Shared;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Metadata
{
    /// <summary>
    /// All decisions happen in the constructor, so the list reflects the configuration present when
    /// the instance is created.
    /// </summary>
    public class SpectrumAnalyzerMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for Spectrum Analyzer Mode.
        /// </summary>
        public SpectrumAnalyzerMetadata()
        {
            // The service lookup can yield null, and each later use guards for that with ?. or an
            // explicit null check.
            var configService = InstrumentServiceProvider.GetService<IxSAConfiguration>();
            // For example, an Sp family configuration gives "Swept SA (stepped)", while any other
            // family, or a missing service, leaves "Swept SA".
            string gpsaTitle = "Swept SA";

            // Stepped instruments get " (stepped)" appended to gpsaTitle.
            if (configService?.CurrentFamilyConfigName == ProductFamilyEnum.Sp)
            {
                gpsaTitle += " (stepped)";
            }

            // add only one name for the parent tree node if multiple measurements wrap the same views
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Gpsa, gpsaTitle) { ScpiName = "SANalyzer" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.Spectrogram, SoftpanelResources.Spectrogram, true, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.TraceAndZoom, SoftpanelResources.TraceZoom, true, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.ZoneSpan, SoftpanelResources.ZoneSpan, true, "EnhancedDisplayPackage"),
                new ViewInfo(SoValues.MeasView.MarkerTable, SoftpanelResources.MarkerTable, false),
                new ViewInfo(SoValues.MeasView.PeakTable, SoftpanelResources.PeakTable, false),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false),
                new ViewInfo(SoValues.MeasView.MeasureAtMarker, SoftpanelResources.MeasureAtMarker, false)
            );
            // Channel Power, like most measurements here, adds a Gate view passed false after its
            // main views.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Chp, SoValues.Meas.ChannelPower) { ScpiName = "CHPower" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // The ScpiName holds two names separated by a pipe, OBWidth and EBWidth, for one
            // measurement entry.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Obw, SoValues.Meas.OccupiedBw) { ScpiName = "OBWidth|EBWidth" },
                new ViewInfo(SoValues.MeasView.ObwResult, SoftpanelResources.ObwResults, true),
                new ViewInfo(SoValues.MeasView.ObwBoundaries, SoftpanelResources.ObwBoundariesTitle, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Acp, SoValues.Meas.Acp) { ScpiName = "ACPower" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.CarrierInfo, SoftpanelResources.CarrierInfo, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // Power Stat CCDF and Burst Power each register only a Normal view.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Pst, SoValues.Meas.PowerStatCcdf) { ScpiName = "PSTatistic" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
            );
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Txp, SoValues.Meas.BurstPwr) { ScpiName = "TXPower|BPOWer" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
            );
            // Models M9420A and M9421A skip Spurious Emissions. A null service counts as any other
            // model, so the measurement is added. The view list mixes a string literal,
            // "Graph+Metrics", with SoValues constants.
            if (configService == null || (configService.ModelNumber != "M9420A" &&
                configService.ModelNumber != "M9421A"))
            {
                // Spurious Emissions
                AddMeasurementAndViews(
                    new MeasurementInfo(SoValues.Meas.Spur, SoValues.Meas.SpuriousEmissions) { ScpiName = "SPURious" },
                    new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics, true),
                    new ViewInfo(SoValues.MeasView.AllRange, SoftpanelResources.AllRanges, true),
                    new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
                );
            }

            // SEM registers three power views (absolute, relative and integrated), all passed
            // true, plus the Gate view passed false.
            AddMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Sem, SoValues.Meas.Sem) { ScpiName = "SEMask" },
                new ViewInfo(SoValues.MeasView.AbsPwrFreq, SoftpanelResources.AbsPwrFreq, true),
                new ViewInfo(SoValues.MeasView.RelPwrFreq, SoftpanelResources.RelPwrFreq, true),
                new ViewInfo(SoValues.MeasView.IntPwr, SoftpanelResources.IntegratedPower, true),
                new ViewInfo(SoValues.MeasView.Gate, SoftpanelResources.GateView, false)
            );
            // TOI and Harmonics use LicensedMeasurementInfo, which takes a license name string
            // ("ToiLicense", "HarmonicsLicense") as a third argument.
            AddMeasurementAndViews(
                new LicensedMeasurementInfo(SoValues.Meas.Toi, SoValues.Meas.Toi, "ToiLicense") { ScpiName = "TOI|TOINtercept" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                new ViewInfo(SoValues.MeasView.ZeroSpan, SoftpanelResources.ZeroSpan, true)
            );
            AddMeasurementAndViews(
                new LicensedMeasurementInfo(SoValues.Meas.Harm, SoValues.Meas.Harmonics, "HarmonicsLicense") { ScpiName = "HARMonics" },
                new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
            );
			
			// Repeats the same model test as Spurious Emissions, so M9420A and M9421A lack List
			// Sweep too. A change to the excluded models must be made in both places.
			if (configService == null || (configService.ModelNumber != "M9420A" &&
				configService.ModelNumber != "M9421A"))
			{
			    AddMeasurementAndViews(
				    new MeasurementInfo(SoValues.Meas.List, SoValues.Meas.ListSweep) { ScpiName = "LIST" },
				    new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true)
			    );
			}
        }

        /// <summary>
        /// Returns the fixed mode title and ignores conditions.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Spectrum Analyzer";
        }
    }
}

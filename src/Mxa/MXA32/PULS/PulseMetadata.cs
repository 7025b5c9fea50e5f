/*
 * Registers the single Pulse measurement, with SCPI name "PULSe", for Pulse mode through
 * AddActiveMeasurementAndViews. Its first four views use string literals as their identifiers, and
 * Raster is the only view passed false.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Metadata
{
    public class PulseMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for Pulse mode.
        /// </summary>
        public PulseMetadata()
        {
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Puls, SoValues.Meas.Pulse) { ScpiName = "PULSe" },
                new ViewInfo("Basic View", SoftpanelResources.Basic, true),
                new ViewInfo("Frequency View", SoftpanelResources.Frequency, true),
                new ViewInfo("Table View", SoftpanelResources.Table, true),
                new ViewInfo("Scatter View", SoftpanelResources.Scatter, true),
                new ViewInfo(SoValues.MeasView.Raster, SoftpanelResources.Raster, false)
              );
        }

        /// <summary>
        /// The title is a constant and does not depend on conditions.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Pulse";
        }
    }
}

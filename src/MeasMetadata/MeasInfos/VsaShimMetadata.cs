/*
 * Registers two measurements, LOC and REM, each with a single view that uses
 * SoftpanelResources.Normal. Unlike the GSM and VMA classes, the display names here come from
 * SoftpanelResources rather than string literals. GetTitle returns a fixed label.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
{
    public class VsaShimMetadata : AbstractMetadata
    {
        public VsaShimMetadata()
        {
            AddMeasurementAndViews( new MeasurementInfo( "LOC", SoftpanelResources.Local ) { ScpiName = "LOC" },
                new IViewInfo[]
                {
                    new ViewInfo("LOC", SoftpanelResources.Normal)
                } );

            AddMeasurementAndViews( new MeasurementInfo( "REM", SoftpanelResources.Remote ) { ScpiName = "REM" },
                new IViewInfo[]
                {
                    new ViewInfo("REM", SoftpanelResources.Normal)
                } );
        }

        public override string GetTitle( object conditions = null )
        {
            return "89601 VSA";
        }
    }
}

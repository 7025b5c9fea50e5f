/*
 * Registers the VMA measurements and their views in the constructor, with part of the list chosen
 * by the instrument's product family. The family is read once from
 * LicenseUtil.InstrumentProductFamily while the object is built, so the set of measurements
 * follows the family at construction time. Two entries, Digital Demod and Custom OFDM, are built
 * from the VmaType values License1 and License2 rather than as plain MeasurementInfo objects.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Metadata
{
    public class VmaMetadata : AbstractMetadata
    {
        public VmaMetadata()
        {
            // Digital Demod and Monitor Spectrum are the two entries registered through
            // AddActiveMeasurementAndViews; all the others use AddMeasurementAndViews.
            AddActiveMeasurementAndViews(new LicensedMeasurementInfoEx< VmaType >( "DDEMod", "Digital Demod", "VMA", VmaType.License1 ) { ScpiName = "DDEMod" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Demod Traces", SoftpanelResources.DemodTraces),
                    new ViewInfo("Demod Error", SoftpanelResources.DemodError),
                    new ViewInfo("Result Summary", SoftpanelResources.ResultsSummary)
                } );

            AddActiveMeasurementAndViews(new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                } );

            // Monitor Spectrum and IQ Waveform are registered here with the same ids, names, SCPI
            // names and views as in the GSM metadata.
            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new IViewInfo[]
                {
                    new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                    new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform),
                } );

            AddMeasurementAndViews(new LicensedMeasurementInfoEx<VmaType>( "OFDM", "Custom OFDM", "VMA", VmaType.License2 ) { ScpiName = "OFDM" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal)
                } );

            // Channel Power, Occupied BW and ACP each end with a Gate view built with false, as
            // Monitor Spectrum does.
            AddMeasurementAndViews(new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                } );

            // The SCPI name holds two alternatives separated by a bar, OBWidth and EBWidth.
            AddMeasurementAndViews( new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
                new IViewInfo[]
                {
                    new ViewInfo("OBW Results", SoftpanelResources.ObwResults),
                    new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                } );

            AddMeasurementAndViews( new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal)
                } );

            AddMeasurementAndViews( new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                } );

            // The measurements that depend on the product family are appended after all the
            // unconditional ones. For example, UXG adds PAvT and skips SEM and Spurious Emissions.
            // KT adds none of the three. Any other family adds SEM and Spurious Emissions but not
            // PAvT.
            var type = LicenseUtil.InstrumentProductFamily;
            if ( ProductFamilyEnum.UXG == type )
            {
                AddMeasurementAndViews( new MeasurementInfo("PAVT", "PAvT") { ScpiName = "PAVTime" },
                    new IViewInfo[]
                    {
                    new ViewInfo("Normal", SoftpanelResources.Normal)
                    } );
            }

            // SEM and Spurious Emissions sit under one condition, so they are either both
            // registered or both left out.
            if ( ProductFamilyEnum.KT != type && ProductFamilyEnum.UXG != type )
            {
                AddMeasurementAndViews( new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                    new IViewInfo[]
                    {
                    new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq),
                    new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq),
                    new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                    } );

                AddMeasurementAndViews( new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
                    new IViewInfo[]
                    {
                    new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics),
                    new ViewInfo("All Ranges", SoftpanelResources.AllRanges),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                    } );
            }
        }

        /// <summary>
        /// Returns the fixed title; conditions is not read.
        /// </summary>
        public override string GetTitle( object conditions = null )
        {
            return "VMA";
        }
    }
}

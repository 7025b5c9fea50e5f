/*
 * Fills a metadata object with the GSM/EDGE measurements and the views each one offers, all inside
 * the constructor. Each call pairs one measurement description with an array of view descriptions.
 * A measurement description carries a short id, a display name and a SCPI name, and a view
 * description is a display name plus a softpanel resource. GetTitle returns a fixed label whatever
 * argument it receives.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Metadata
{
    public class GsmMetadata : AbstractMetadata
    {
        /// <summary>
        /// Registration happens in source order, so the order of these calls, and of the views
        /// inside each array, is the order in which they reach the base class.
        /// </summary>
        public GsmMetadata()
        {
            // The SCPI name holds two alternatives separated by a bar, here EPVTime and PVTime;
            // EORF and ETSPur below follow the same pattern.
            AddMeasurementAndViews(new MeasurementInfo("EPVT", "Power vs. Time") { ScpiName = "EPVTime|PVTime" },
                new IViewInfo[]
                {
                    new ViewInfo( "PVT Burst", SoftpanelResources.PVTBurst),
                    new ViewInfo( "PVT Rise Fall", SoftpanelResources.PVTRiseFall),
                    new ViewInfo( "Multi-Slot", SoftpanelResources.MultiSlot),
                } );

            AddMeasurementAndViews( new MeasurementInfo("EEVM", "EVM") { ScpiName = "EEVM" },
                new IViewInfo[]
                {
                    new ViewInfo("IQ Measured Polar Graph", SoftpanelResources.IqMeasuredPolarGraph),
                    new ViewInfo( "IQ Error", SoftpanelResources.IqErrorQuadView ),
                    new ViewInfo( "Data Bits", SoftpanelResources.DataBits)
                } );

            // Unlike the calls around it, this one passes an extra integer argument, 1, between
            // the measurement and its views; EEVM above lists the same three views without that
            // argument.
            AddMeasurementAndViews(new MeasurementInfo("PFER", "GMSK Phase & Freq Error") { ScpiName = "PFERror" }, 1,
                new IViewInfo[]
                {
                    new ViewInfo("IQ Measured Polar Graph", SoftpanelResources.IqMeasuredPolarGraph),
                    new ViewInfo( "IQ Error", SoftpanelResources.IqErrorQuadView ),
                    new ViewInfo( "Data Bits", SoftpanelResources.DataBits)
                } );

            AddMeasurementAndViews(new MeasurementInfo("EORF", "Output RF Spectrum") { ScpiName = "EORFspectr|ORFSpectrum" },
                new IViewInfo[]                      
                {                     
                    new ViewInfo( "OrfsMultiOffsetResultSummary", SoftpanelResources.MultiOffsetResultSummary ),
                    new ViewInfo( "OrfsSingleOffsetResultSummary", SoftpanelResources.SingleOffsetResultSummary ),
                    new ViewInfo( "OrfsSweptResultSummary", SoftpanelResources.SweptResultSummary ),
                    new ViewInfo( "OrfsMultiOffsetCarrierInfo", SoftpanelResources.MultiOffsetCarrierInfo ), 
                    new ViewInfo( "OrfsSingleOffsetCarrierInfo", SoftpanelResources.SingleOffsetCarrierInfo ),
                    new ViewInfo( "OrfsSweptCarrierInfo", SoftpanelResources.SweptCarrierInfo ) 
                } );

            AddMeasurementAndViews( new MeasurementInfo( "ETSPur", "Tx Band Spur" ) { ScpiName = "ETSPur|TSPur" },
                new IViewInfo[]
                {                                  
                    new ViewInfo("TxBandSpurWorstSegmentView", SoftpanelResources.WorstSegement),
                    new ViewInfo( "TxBandSpurLowermostSegmentView", SoftpanelResources.LowermostSegment),
                    new ViewInfo( "TxBandSpurLowerAdjacentSegmentView", SoftpanelResources.LowerAdjacentSegment),
                    new ViewInfo( "TxBandSpurUpperAdjacentSegmentView", SoftpanelResources.UpperAdjacentSegment),  
                    new ViewInfo( "TxBandSpurUppermostSegmentView", SoftpanelResources.UppermostSegment),
                    new ViewInfo( "TxBandSpurFullSegmentView", SoftpanelResources.AllSegments)
                } );

            // Monitor Spectrum is the only measurement in this class registered through
            // AddActiveMeasurementAndViews. Its Gate view, like every Gate view in these files, is
            // built with a third argument of false, while the other views use the two-argument
            // constructor.
            AddActiveMeasurementAndViews( new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                } );

            AddMeasurementAndViews(new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
                new IViewInfo[]
                {
                    new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
                    new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform),
                } );

            AddMeasurementAndViews(new MeasurementInfo("TXP", "Transmit Power") { ScpiName = "TXPower" },
                new IViewInfo[]
                {
                    new ViewInfo("Normal", SoftpanelResources.Normal)
                } );

            // Combined GSM is built as a LicensedMeasurementInfoEx over GSMType, with the string
            // "GSM" and GSMType.License2, instead of as a plain MeasurementInfo, and it passes the
            // integer 2 ahead of its views. List Power Step below is set up the same way, and all
            // four of its views also appear in this list of six.
            AddMeasurementAndViews(new LicensedMeasurementInfoEx<GSMType>( "CGSM", "Combined GSM", "GSM", GSMType.License2 ) { ScpiName = "CGSM" }, 2,
                new IViewInfo[]
                {   
                    new ViewInfo("Measurement List", SoftpanelResources.MeasurementList),
                    new ViewInfo("Parameter List", SoftpanelResources.ParameterList),
                    new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics),
                    new ViewInfo("Power vs. Time", SoftpanelResources.PowerVsTime),  
                    new ViewInfo("Marker Meas", SoftpanelResources.MarkerMeasZeroSpan),
                    new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope)
                } );

            AddMeasurementAndViews(new LicensedMeasurementInfoEx< GSMType >( "LPSTep", "List Power Step", "GSM", GSMType.License2 ) { ScpiName = "LPSTep" }, 2,
                new IViewInfo[]
                {   
                    new ViewInfo("Measurement List", SoftpanelResources.MeasurementList),
                    new ViewInfo("Parameter List", SoftpanelResources.ParameterList),
                    new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics),
                    new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope)
                } );
        }

        /// <summary>
        /// The conditions argument is ignored; the same literal is returned on every call.
        /// </summary>
        public override string GetTitle( object conditions = null )
        {
            return "GSM/EDGE";
        }
    }
}

/*
 * Builds the Short Range Comms mode's catalog of five measurements in its constructor. Modulation
 * Analysis is registered first through AddActiveMeasurementAndViews, and the rest go through
 * AddMeasurementAndViews with the same view lists the other modes use. GetTitle returns a fixed
 * title.
 */
using System;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Metadata
{
    public class ZigBeeMetadata : AbstractMetadata
    {
        public ZigBeeMetadata()
        {
            // EVM serves as both the code and the SCPI mnemonic. None of its five views passes the
            // false third argument that each Gate view below passes.
            AddActiveMeasurementAndViews(
            new MeasurementInfo("EVM", "Modulation Analysis") { ScpiName = "EVM" },
                new ViewInfo("Normal", SoftpanelResources.Normal),
                new ViewInfo("Demod Traces", SoftpanelResources.DemodTraces),
                new ViewInfo("Demod Error", SoftpanelResources.DemodError),
                new ViewInfo("Decode", SoftpanelResources.Decode),
                new ViewInfo("Result Summary", SoftpanelResources.ResultsSummary)
                );
            AddMeasurementAndViews(
                        new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                    );
            AddMeasurementAndViews(
                new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
                    new ViewInfo("Normal", SoftpanelResources.Normal)
                    );
            AddMeasurementAndViews(
                    new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
                    new ViewInfo("Normal", SoftpanelResources.Normal),
                    new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo),
                    new ViewInfo("Gate", SoftpanelResources.GateView, false)
                    );
            // SEM keeps the same four views, keys and labels as in the other modes.
            AddMeasurementAndViews(
            new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
                new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq),
                new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq),
                new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower),
                new ViewInfo("Gate", SoftpanelResources.GateView, false)
                );
        }

        /// <summary>
        /// The conditions argument is ignored, so the same constant comes back on every call.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Short Range Comms";
        }
    }
}

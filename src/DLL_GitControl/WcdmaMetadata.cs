/*
 * Builds the WCDMA mode's catalog of measurements in its constructor, pairing each measurement
 * with the views it offers through one base-class helper call per measurement. Each
 * MeasurementInfo carries a short code, a display name and a SCPI mnemonic. Each ViewInfo carries
 * a key and a label from SoftpanelResources. Monitor Spectrum goes through
 * AddActiveMeasurementAndViews and the others through AddMeasurementAndViews. The last two entries
 * are license-bound measurements, and GetTitle reports a fixed title.
 */
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Metadata
{
public class WcdmaMetadata : AbstractMetadata
{
    public WcdmaMetadata()
    {
        // Monitor Spectrum is the only measurement in this constructor registered through the
        // Active helper.
        AddActiveMeasurementAndViews(
            new MeasurementInfo("MON", "Monitor Spectrum") { ScpiName = "MONitor" },
            new ViewInfo("Normal", SoftpanelResources.Normal),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );

        // RHO has no lowercase part, so its SCPI short and long forms are the same three letters,
        // matching the code given first.
        AddMeasurementAndViews(
            new MeasurementInfo("RHO", "Mod Accuracy") { ScpiName = "RHO" },
            new ViewInfo("IQ Measured Polar Graph", SoftpanelResources.IqMeasuredPolarGraph),
            new ViewInfo("IQ Error", SoftpanelResources.IqError),
            new ViewInfo("Code Domain Power", SoftpanelResources.CodeDomain + " " + SoftpanelResources.Power),
            new ViewInfo("Peak/Avg Metrics", SoftpanelResources.PeakAvgMetrics),
            new ViewInfo("Capture Time Summary", SoftpanelResources.CaptureTimeSummary),
            new ViewInfo("Slot CDE/EVM", SoftpanelResources.SlotCdeEvm)
            );
        // In SCPI the uppercase part of a mnemonic is its short form, and in most entries it
        // equals the code given first. For example, CDPower shortens to CDP, PCONtrol to PCON and
        // EVMQpsk to EVMQ.
        AddMeasurementAndViews(
            new MeasurementInfo("CDP", "Code Domain") { ScpiName = "CDPower" },
            new ViewInfo("Power Graph & Metrics", SoftpanelResources.PowerGraphAndMetrics),
            new ViewInfo("CDP Graph & CDE Graph", SoftpanelResources.CdpGraphAndCdeGraph),
            new ViewInfo("IQ Error", SoftpanelResources.IqError + " (" + SoftpanelResources.QuadView + ")"),
            new ViewInfo("Code Domain", SoftpanelResources.CodeDomain + " (" + SoftpanelResources.QuadView + ")"),
            new ViewInfo("Demod Bits", SoftpanelResources.DemodBits),
            new ViewInfo("Demod Bits Long Capture", SoftpanelResources.DemodBitsLongMode, false)
            );
        AddMeasurementAndViews(
            new MeasurementInfo("PCON", "Power Control") { ScpiName = "PCONtrol" },
            new ViewInfo("Slot Power", SoftpanelResources.SlotPower),
            new ViewInfo("PRACH Power", SoftpanelResources.PrachPower),
            new ViewInfo("Slot Phase", SoftpanelResources.SlotPhase),
            new ViewInfo("Slot Phase Pwr Graph", SoftpanelResources.SlotPhaseWPwrGraph)
            );

        AddMeasurementAndViews(
            new MeasurementInfo("EVMQ", "QPSK EVM") { ScpiName = "EVMQpsk" },
            new ViewInfo("IQ Polar Graph", SoftpanelResources.IqMeasuredPolarGraph),
            new ViewInfo("IQ Error", SoftpanelResources.IqError)
            );

        AddMeasurementAndViews(
            new MeasurementInfo("CHP", "Channel Power") { ScpiName = "CHPower" },
            new ViewInfo("Normal", SoftpanelResources.Normal),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );

        // This SCPI name holds two mnemonics joined by a pipe, OBWidth and EBWidth, unlike the
        // single name in every other entry.
        AddMeasurementAndViews(
            new MeasurementInfo("OBW", "Occupied BW") { ScpiName = "OBWidth|EBWidth" },
            new ViewInfo("OBW Results", SoftpanelResources.ObwResults),
            new ViewInfo("OBW Boundaries", SoftpanelResources.ObwBoundariesTitle),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );

        AddMeasurementAndViews(
            new MeasurementInfo("ACP", "ACP") { ScpiName = "ACPower" },
            new ViewInfo("Normal", SoftpanelResources.Normal),
            new ViewInfo("Carrier Info", SoftpanelResources.CarrierInfo),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );

        AddMeasurementAndViews(
            new MeasurementInfo("SEM", "SEM") { ScpiName = "SEMask" },
            new ViewInfo("Abs Pwr Freq", SoftpanelResources.AbsPwrFreq),
            new ViewInfo("Rel Pwr Freq", SoftpanelResources.RelPwrFreq),
            new ViewInfo("Integrated Power", SoftpanelResources.IntegratedPower),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );

        AddMeasurementAndViews(
           new MeasurementInfo("SPUR", "Spurious Emissions") { ScpiName = "SPURious" },
            new ViewInfo("Graph+Metrics", SoftpanelResources.GraphPlusMetrics),
            new ViewInfo("All Ranges", SoftpanelResources.AllRanges),
            new ViewInfo("Gate", SoftpanelResources.GateView, false)
            );
        AddMeasurementAndViews(
            new MeasurementInfo("PST", "Power Stat CCDF") { ScpiName = "PSTatistic" },
            new ViewInfo("Normal", SoftpanelResources.Normal)
            );
        AddMeasurementAndViews(
            new MeasurementInfo("WAV", "IQ Waveform") { ScpiName = "WAVeform" },
            new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope),
            new ViewInfo("IQ Waveform", SoftpanelResources.IQWaveform)
            );

        // Both licensed entries name the same WCDMAType.ComboMeasurements value, so they share one
        // license option. Both also pass the integer 2 to this overload before their views.
        AddMeasurementAndViews(
            new LicensedMeasurementInfoEx<WCDMAType>("CWCD", "Combined WCDMA", "WCDMA", WCDMAType.ComboMeasurements) { ScpiName = "CWCDma" },
            2,
            new ViewInfo("Measurement List", SoftpanelResources.MeasurementList),
            new ViewInfo("Parameter List", SoftpanelResources.ParameterList),
            new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics)
            );
        // The code here is the full mnemonic LPSTep, not its short form LPST.
        AddMeasurementAndViews(
            new LicensedMeasurementInfoEx<WCDMAType>("LPSTep", "List Power Step", "WCDMA", WCDMAType.ComboMeasurements) { ScpiName = "LPSTep" },
            2,
            new ViewInfo("Measurement List", SoftpanelResources.MeasurementList),
            new ViewInfo("Parameter List", SoftpanelResources.ParameterList),
            new ViewInfo("Result Metrics", SoftpanelResources.ResultMetrics),
            new ViewInfo("RF Envelope", SoftpanelResources.RfEnvelope)
            );
    }

    /// <summary>
    /// The conditions argument is ignored, so every call returns the same constant.
    /// </summary>
    public override string GetTitle(object conditions = null)
    {
        return "WCDMA";
    }
}
}

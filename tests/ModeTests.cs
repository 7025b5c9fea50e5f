/*
 * Checks each mode class as a whole, with the instrument settings unset. Create builds a mode from
 * its class name by reflection, and the theory compares the mode's title, number of measurements
 * and active measurement name with expected values. Create and Measurement are also used by
 * InstrumentSettingTests and RuleTests through a static using.
 */
using System;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Xunit;

namespace Agilent.SA.Metadata.Tests
{
    [Collection("Instrument settings")]
    public class ModeTests
    {
        /// <summary>
        /// Creates a mode by its class name, as the host does (EmiMetadata is internal).
        /// </summary>
        internal static AbstractMetadata Create(string className)
        {
            // The true argument makes GetType throw when the assembly holding AbstractMetadata has
            // no type of that name, so a misspelt name fails the test instead of yielding null.
            var type = typeof(AbstractMetadata).Assembly.GetType("Agilent.SA.Metadata." + className, true);
            return (AbstractMetadata)Activator.CreateInstance(type);
        }

        internal static IMeasurementInfo Measurement(AbstractMetadata mode, string name)
        {
            // Single throws when no measurement, or more than one, has the name, so the name must
            // be unique within the mode.
            return mode.GetMetadata().Single(m => m.Name == name);
        }

        /// <summary>
        /// Each row gives the class, the expected title, the expected measurement count and the
        /// expected active measurement name; VsaShimMetadata expects null, which the ?. in the
        /// assertion allows when there is no active measurement.
        /// </summary>
        [Theory]
        [InlineData("SpectrumAnalyzerMetadata", "Spectrum Analyzer", 11, "SAN")]
        [InlineData("FspMetadata", "SCPI Lang Compat", 1, "SAN")]
        [InlineData("RlbcMetadata", "Remote Lang Compat", 1, "SAN")]
        [InlineData("PulseMetadata", "Pulse", 1, "PULS")]
        [InlineData("RtsaMetadata", "Real-Time SA", 1, "RTSA")]
        [InlineData("TdscdmaMetadata", "TDSCDMA", 8, "MON")]
        [InlineData("PhaseNoiseMetadata", "Phase Noise", 4, "MON")]
        [InlineData("LteFddMetadata", "LTE & LTE-A FDD", 11, "MON")]
        [InlineData("LteTddMetadata", "LTE & LTE-A TDD", 11, "MON")]
        [InlineData("MsrMetadata", "MSR", 9, "MON")]
        [InlineData("MmrMetadata", "Measuring Receiver", 8, "FCO")]
        [InlineData("NoiseFigureMetadata", "Noise Figure", 1, "NFIG")]
        [InlineData("NR5GMetadata", "New RAT 5G", 9, "MON")]
        [InlineData("DtmbMetadata", "Dtmb", 6, "MON")]
        [InlineData("DvMetadata", "Digital Video", 7, "MON")]
        [InlineData("EmiMetadata", "EMI Receiver", 5, "FSCan")]
        [InlineData("IqAnalyzerMetadata", "IQ Analyzer", 2, "SPEC")]
        [InlineData("IsdbtMetadata", "Isdbt", 7, "MON")]
        [InlineData("WcdmaMetadata", "WCDMA", 14, "MON")]
        [InlineData("WimaxOfdmaMetadata", "802.16 OFDMA", 8, "MON")]
        [InlineData("ZigBeeMetadata", "Short Range Comms", 5, "EVM")]
        [InlineData("GsmMetadata", "GSM/EDGE", 10, "MON")]
        [InlineData("VmaMetadata", "VMA", 10, "MON")]
        [InlineData("VsaShimMetadata", "89601 VSA", 2, null)]
        [InlineData("WLANMetadata", "WLAN", 10, "MON")]
        [InlineData("ADemodMetadata", "Analog Demod", 4, "AM")]
        [InlineData("BluetoothMetadata", "Bluetooth", 6, "TX")]
        [InlineData("Cdma2kMetadata", "CDMA2K", 8, "MON")]
        [InlineData("CmmbMetadata", "CMMB", 7, "MON")]
        [InlineData("DcatvMetadata", "DCatv", 6, "MON")]
        [InlineData("OnexEvMetadata", "1xEV-DO", 8, "MON")]
        public void ModeGivesItsTitleMeasurementsAndActiveMeasurement(string className, string title, int count, string active)
        {
            var mode = Create(className);

            Assert.Equal(title, mode.GetTitle());
            Assert.Equal(count, mode.GetMetadata().Count);
            Assert.Equal(active, mode.ActiveMeasurement?.Name);
        }

        [Fact]
        public void Cdma2kNamesSpuriousEmissionsSpurAsTheOtherModesDo()
        {
            // The measurement is looked up by SoValues.Meas.Spur, and its SCPI name must be
            // "SPURious".
            Assert.Equal("SPURious", Measurement(Create("Cdma2kMetadata"), SoValues.Meas.Spur).ScpiName);
        }
    }
}

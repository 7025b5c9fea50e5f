/*
 * Checks how mode metadata changes with the environment settings that the instrument
 * configuration, FPGA state and unsupported-feature list read. Each test compares a mode's
 * measurement names, labels or views with a setting unset and again with it set. WithSetting sets
 * one variable only for the length of a callback and restores the old value in a finally block, so
 * a failing assertion does not carry the setting into later tests. The shared "Instrument
 * settings" collection keeps xUnit from running these classes in parallel, since environment
 * variables are process-wide.
 */
using System;
using System.Linq;
using Xunit;
using static Agilent.SA.Metadata.Tests.ModeTests;

namespace Agilent.SA.Metadata.Tests
{
    /// <summary>
    /// The branches that the instrument stand-in's settings decide; each setting is put back afterwards.
    /// </summary>
    [Collection("Instrument settings")]
    public class InstrumentSettingTests
    {
        private static void WithSetting(string name, string value, Action test)
        {
            var old = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
            try
            {
                test();
            }
            finally
            {
                // Restoring null removes the variable, so a setting that was unset before stays
                // unset.
                Environment.SetEnvironmentVariable(name, old);
            }
        }

        private static string[] Names(string className)
        {
            // The mode is created inside the caller's callback, so its construction and
            // GetMetadata both see the setting in force.
            return Create(className).GetMetadata().Select(m => m.Name).ToArray();
        }

        [Fact]
        public void EmiMonitorIsEnabledOnlyWithTheTimeDomainScanFpgaLoaded()
        {
            // The measurement is fetched once, before any setting changes, and only its Enabled is
            // read under each value, which shows Enabled is worked out on each read rather than
            // fixed at creation.
            var monitor = Measurement(Create("EmiMetadata"), "MONitor");

            // With the variable removed, FpgaUtil compares null with "1" and reports the FPGA as
            // not loaded.
            WithSetting("SA_TIME_DOMAIN_SCAN_FPGA", null, () => Assert.False(monitor.Enabled));
            WithSetting("SA_TIME_DOMAIN_SCAN_FPGA", "1", () => Assert.True(monitor.Enabled));
        }

        [Fact]
        public void SpurIsLeftOutOnTheFamiliesThatLackIt()
        {
            Assert.Contains("SPUR", Names("LteFddMetadata"));
            // The family name is parsed with Enum.TryParse; with the variable unset the family is
            // MXA, where both modes list SPUR.
            WithSetting("SA_PRODUCT_FAMILY", "SVA", () => Assert.DoesNotContain("SPUR", Names("LteFddMetadata")));

            Assert.Contains("SPUR", Names("NR5GMetadata"));
            WithSetting("SA_PRODUCT_FAMILY", "PXAoverMXA", () => Assert.DoesNotContain("SPUR", Names("NR5GMetadata")));
        }

        [Fact]
        public void VmaMeasurementsFollowTheFamily()
        {
            // Skip(8) compares only the measurements after the eighth: SEM and SPUR on MXA (10 in
            // all), PAVT alone on UXG, none on KT.
            Assert.Equal(new[] { "SEM", "SPUR" }, Names("VmaMetadata").Skip(8));
            WithSetting("SA_PRODUCT_FAMILY", "UXG", () => Assert.Equal(new[] { "PAVT" }, Names("VmaMetadata").Skip(8)));
            WithSetting("SA_PRODUCT_FAMILY", "KT", () => Assert.Empty(Names("VmaMetadata").Skip(8)));
        }

        [Fact]
        public void SpectrumAnalyzerFollowsTheFamilyAndModel()
        {
            // Outside this callback the family falls back to MXA, so the next assertion sees the
            // plain label.
            WithSetting("SA_PRODUCT_FAMILY", "Sp", () =>
                Assert.Equal("Swept SA (stepped)", Create("SpectrumAnalyzerMetadata").ActiveMeasurement.Label));
            Assert.Equal("Swept SA", Create("SpectrumAnalyzerMetadata").ActiveMeasurement.Label);

            // On the default family this model drops SPUR and LIST, leaving 9 of the 11
            // measurements that ModeTests expects.
            WithSetting("SA_MODEL_NUMBER", "M9420A", () =>
            {
                var names = Names("SpectrumAnalyzerMetadata");
                Assert.DoesNotContain("SPUR", names);
                Assert.DoesNotContain("LIST", names);
                Assert.Equal(9, names.Length);
            });
        }

        [Fact]
        public void RtsaAddsMultiGramsOnlyWithPowergramListed()
        {
            Assert.DoesNotContain("Multi Grams", Create("RtsaMetadata").ActiveMeasurement.ViewInfos.Select(v => v.Name));
            // The list is split on commas and trimmed, so " POWERGRAM" after the space still
            // matches; the added view comes last.
            WithSetting("SA_UNSUPPORTED_FEATURES", "OTHER, POWERGRAM", () =>
                Assert.Equal("Multi Grams", Create("RtsaMetadata").ActiveMeasurement.ViewInfos.Last().Name));
        }
    }
}

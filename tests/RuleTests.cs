/*
 * Checks the rules that modes follow while building their lists: which measurement and which view
 * become active, how refused licences and licence codes disable measurements and views, and how
 * results attach to views. No licence is granted in these tests, so only entries that need no
 * licence stay enabled. ResultMode is a small subclass built here so AddResult can be observed
 * directly.
 */
using System.Linq;
using Agilent.SA.InstInterfaces;
using Xunit;
using static Agilent.SA.Metadata.Tests.ModeTests;

namespace Agilent.SA.Metadata.Tests
{
    [Collection("Instrument settings")]
    public class RuleTests
    {
        [Fact]
        public void ActiveMeasurementIsTheLastAddedAsActiveUnlessTheModeSetsAnother()
        {
            // VMA adds DDEMod, then MON, as active.
            var vma = Create("VmaMetadata");
            // Same checks that the very instance held in the list is active, not an equal copy.
            Assert.Same(vma.GetMetadata()[1], vma.ActiveMeasurement);

            // EMI adds all five as active, then sets FSCan.
            var emi = Create("EmiMetadata");
            Assert.Equal("MONitor", emi.GetMetadata().Last().Name);
            // MONitor is last in the list, yet the active one is the first, FSCan.
            Assert.Same(emi.GetMetadata()[0], emi.ActiveMeasurement);
        }

        [Fact]
        public void ActiveViewIsTheViewAtTheIndexGivenOrTheFirst()
        {
            var gsm = Create("GsmMetadata");
            var pfer = Measurement(gsm, "PFER");
            // The active view is at index 1 rather than 0, so the index the mode gives is kept.
            Assert.Same(pfer.ViewInfos[1], pfer.ActiveViewInfo);
            Assert.Equal("IQ Error", pfer.ActiveViewInfo.Name);
            Assert.Equal("IQ Measured Polar Graph", Measurement(gsm, "EEVM").ActiveViewInfo.Name);

            var rtsa = Create("RtsaMetadata");
            Assert.Equal("Density", rtsa.ActiveMeasurement.ActiveViewInfo.Name);
        }

        [Fact]
        public void LicensedMeasurementsAreDisabledWithTheLicenceRefused()
        {
            var sa = Create("SpectrumAnalyzerMetadata");
            // TOI and HARM are disabled under the refused licence, while CHP stays enabled under
            // the same refusal.
            Assert.False(Measurement(sa, "TOI").Enabled);
            Assert.False(Measurement(sa, "HARM").Enabled);
            Assert.True(Measurement(sa, "CHP").Enabled);

            var gsm = Create("GsmMetadata");
            Assert.False(Measurement(gsm, "CGSM").Enabled);
            Assert.False(Measurement(gsm, "LPSTep").Enabled);
            Assert.True(Measurement(gsm, "MON").Enabled);
        }

        [Fact]
        public void ViewWithALicenceCodeIsLeftOutAndTheOthersKeepTheirOrder()
        {
            var sa = Create("SpectrumAnalyzerMetadata");

            // All five views stay in the list in their added order; only Normal is enabled, as
            // IsFeatureLicensed grants no licence code.
            Assert.Equal(new[] { "Normal", "Marker Table", "Peak Table", "Gate", "Measure at Marker" },
                sa.ActiveMeasurement.ViewInfos.Select(v => v.Name));
            Assert.Equal(new[] { true, false, false, false, false },
                sa.ActiveMeasurement.ViewInfos.Select(v => v.Enabled));
        }

        [Fact]
        public void WlanViewsEnabledByTheLicenceAreDisabledWithItRefused()
        {
            // A null view gives null, an answer distinct from false.
            Assert.Null(WLANMetadata.IsViewEnabled(null));

            var evm = Measurement(Create("WLANMetadata"), "EVM");
            var burstInfo = evm.ViewInfos.Single(v => v.Name == "Burst Info & HT-SIG Info");
            var impairments = evm.ViewInfos.Single(v => v.Name == "IQ Impairments");
            // TryGetLicenseProperty finds no licence property here, so IsViewEnabled answers false
            // and each view's Enabled agrees.
            Assert.False(WLANMetadata.IsViewEnabled(burstInfo));
            Assert.False(WLANMetadata.IsViewEnabled(impairments));
            Assert.False(burstInfo.Enabled);
            Assert.False(impairments.Enabled);
            // Another view of the same measurement stays enabled.
            Assert.True(evm.ViewInfos.Single(v => v.Name == "OFDM EVM").Enabled);
        }

        private class Result : IResultInfo
        {
        }

        /// <summary>
        /// Keeps its views and results in public fields so the test can compare them once the
        /// constructor has run.
        /// </summary>
        private class ResultMode : AbstractMetadata
        {
            public readonly ViewInfo Filled = new ViewInfo("Filled", "Filled");
            public readonly ViewInfo Empty = new ViewInfo("Empty", "Empty");
            public readonly IResultInfo[] Results = { new Result(), new Result(), new Result() };

            public ResultMode()
            {
                // Two calls on Filled add two results and then one; the test expects all three in
                // order, so a later call appends rather than replaces.
                AddResult(Filled, Results[0], Results[1]);
                AddResult(Filled, Results[2]);
                // A call with no results must leave the view's list empty.
                AddResult(Empty);
            }

            public override string GetTitle(object conditions = null)
            {
                return "Results";
            }
        }

        [Fact]
        public void AddResultAddsResultsToTheViewInOrderAndNothingForAnEmptyList()
        {
            var mode = new ResultMode();

            // Equal compares the sequences item by item, and Result keeps reference equality, so
            // the very same objects must appear in the same order.
            Assert.Equal(mode.Results, mode.Filled.ResultInfos);
            Assert.Empty(mode.Empty.ResultInfos);
        }
    }
}

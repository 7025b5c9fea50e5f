/*
 * Registers one measurement for Real-Time SA mode, titled "Spectrum & PvT", with SCPI names
 * "RTSA|PVTime". It uses the AddActiveMeasurementAndViews overload that takes an integer before
 * the view array. The view array is fixed, except that one extra view is appended when the
 * POWERGRAM feature check passes.
 */
using System;
using System.Collections.Generic;

using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using System.Collections;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Types;

namespace Agilent.SA.Metadata
{
    public class RtsaMetadata : AbstractMetadata
    {
        /// <summary>
        /// Default constructor for Real-Time Spectrum Analyzer Mode.
        /// </summary>
        public RtsaMetadata()
        {
            // The feature check runs once per construction, and its result only controls whether
            // the extra view is appended.
            var enablePowergram = UnsupportedFeature.Enabled("POWERGRAM");
            // This gives thirteen views, all passed true except Marker Table and Peak Table. "PvT"
            // uses the same literal for both of its first two arguments.
            var viewInfoList = new IViewInfo[]
                {
                    new ViewInfo(SoValues.MeasView.Normal, SoftpanelResources.Normal, true),
                    new ViewInfo(SoValues.MeasView.Density, SoftpanelResources.Density, true),
                    new ViewInfo(SoValues.MeasView.Spectrogram, SoftpanelResources.Spectrogram, true),
                    new ViewInfo(SoValues.MeasView.DensitySpectrogram, SoftpanelResources.DensitySpectrogram, true),
                    new ViewInfo(SoValues.MeasView.TraceAndZoom, SoftpanelResources.TraceZoom, true),
                    new ViewInfo(SoValues.MeasView.ZoneSpan, SoftpanelResources.ZoneSpan, true),
                    new ViewInfo(SoValues.MeasView.MarkerTable, SoftpanelResources.MarkerTable, false),
                    new ViewInfo(SoValues.MeasView.PeakTable, SoftpanelResources.PeakTable, false),
                    new ViewInfo("PvT", "PvT", true),
                    new ViewInfo(SoValues.MeasView.PvtSpectrum, SoftpanelResources.PvtSpectrum, true),
                    new ViewInfo(SoValues.MeasView.PvtSpectrogram, SoftpanelResources.PvtSpectrogram, true),
                    new ViewInfo(SoValues.MeasView.Powergram, SoftpanelResources.Powergram, true),
                    new ViewInfo("PvT Grams", SoftpanelResources.PvtPowergram, true),
                };

            // Arrays cannot grow, so the views are copied into an ArrayList, "Multi Grams" is
            // appended, and the result is copied back into a new array sized to the list's Count.
            // For example, thirteen views become fourteen, with Multi Grams last.
            if (enablePowergram)
            {
                var viewInfoListTemp = new ArrayList(viewInfoList);
                viewInfoListTemp.Add(new ViewInfo("Multi Grams", SoftpanelResources.MultipleGrams, true));
                viewInfoList = new IViewInfo[viewInfoListTemp.Count];
                viewInfoListTemp.CopyTo(viewInfoList);
            }
            // add only one name for the parent tree node if multiple measurements wrap the same views
            AddActiveMeasurementAndViews(
                new MeasurementInfo(SoValues.Meas.Rtsa, "Spectrum & PvT") { ScpiName = "RTSA|PVTime"},
                1,
                viewInfoList
            );
        }

        /// <summary>
        /// The title is constant whether or not the extra view was added.
        /// </summary>
        public override string GetTitle(object conditions = null)
        {
            return "Real-Time SA";
        }
    }
}

/*
 * Holds string constants, grouped in nested static classes, that modes use as measurement codes,
 * measurement labels and view labels. Nothing here runs code. Each value is a compile-time
 * constant, so the text is copied into every caller's build, and a caller sees a change only once
 * it is rebuilt.
 */
namespace Agilent.SA.Metadata
{
    /// <summary>
    /// The names and labels of measurements and views that several modes share.
    /// </summary>
    public static class SoValues
    {
        /// <summary>
        /// Short codes and display labels sit side by side in this one class, but nothing here ties
        /// a code to its label, so pairing them is left to each mode.
        /// </summary>
        public static class Meas
        {
            // measurement names: the short codes
            public const string Acp = "ACP";
            public const string Chp = "CHP";
            /// <summary>
            /// The member name and its code differ here, so search by the value as well as the name
            /// when tracing where this code is used.
            /// </summary>
            public const string Gpsa = "SAN";
            public const string Harm = "HARM";
            public const string List = "LIST";
            public const string Lpl = "LPL";
            public const string Mon = "MON";
            public const string Obw = "OBW";
            public const string Pst = "PST";
            public const string Puls = "PULS";
            public const string Rtsa = "RTSA";
            public const string Sem = "SEM";
            public const string Sfr = "SFR";
            /// <summary>
            /// Spectrum holds the same code as Mon, so a comparison on the string alone cannot tell
            /// which of the two constants a mode used.
            /// </summary>
            public const string Spectrum = "MON";
            public const string Spur = "SPUR";
            public const string Toi = "TOI";
            public const string Txp = "TXP";
            public const string Wav = "WAV";

            // measurement labels
            public const string BurstPwr = "Burst Power";
            public const string ChannelPower = "Channel Power";
            public const string Harmonics = "Harmonics";
            /// <summary>
            /// Has the same text as MeasView.IqWaveform, so the measurement label and the view
            /// label compare equal as strings.
            /// </summary>
            public const string IqWaveform = "IQ Waveform";
            public const string ListSweep = "List Sweep";
            public const string LogPlot = "Log Plot";
            public const string MonitorSpectrum = "Monitor Spectrum";
            public const string OccupiedBw = "Occupied BW";
            public const string PowerStatCcdf = "Power Stat CCDF";
            public const string Pulse = "Pulse";
            public const string SpotFreq = "Spot Frequency";
            public const string SpuriousEmissions = "Spurious Emissions";
            public const string SweptSa = "Swept SA";
        }

        /// <summary>
        /// Member names do not always match their text: AllRange holds "All Ranges", IntPwr holds
        /// "Integrated Power", ObwResult holds "OBW Results" and TraceAndZoom holds "Trace Zoom".
        /// </summary>
        public static class MeasView
        {
            public const string AbsPwrFreq = "Abs Pwr Freq";
            public const string AllRange = "All Ranges";
            public const string CarrierInfo = "Carrier Info";
            public const string DecadeTable = "Decade Table";
            public const string Density = "Density";
            public const string DensitySpectrogram = "Density Spectrogram";
            public const string Gate = "Gate";
            public const string Graphical = "Graphical";
            public const string IntPwr = "Integrated Power";
            public const string IqWaveform = "IQ Waveform";
            public const string MarkerTable = "Marker Table";
            public const string MeasureAtMarker = "Measure at Marker";
            public const string Normal = "Normal";
            public const string Numerical = "Numerical";
            public const string ObwBoundaries = "OBW Boundaries";
            public const string ObwResult = "OBW Results";
            public const string PeakTable = "Peak Table";
            public const string Powergram = "Powergram";
            public const string PvtSpectrogram = "PvT Spectrogram";
            public const string PvtSpectrum = "PvT Spectrum";
            public const string Raster = "Raster";
            public const string RelPwrFreq = "Rel Pwr Freq";
            public const string RfEnvelope = "RF Envelope";
            public const string SigTrack = "Signal Track";
            public const string Spectrogram = "Spectrogram";
            public const string SpuriousTable = "Spurious Table";
            public const string TraceAndZoom = "Trace Zoom";
            public const string ZeroSpan = "Zero Span";
            public const string ZoneSpan = "Zone Span";
        }
    }

    /// <summary>
    /// Sits outside SoValues, so it is reached as ViewNames.NR5GEvmNormal rather than through
    /// SoValues.MeasView.
    /// </summary>
    public static class ViewNames
    {
        /// <summary>
        /// Has the same text as SoValues.MeasView.Normal, so the two compare equal wherever a view
        /// is matched by its string.
        /// </summary>
        public const string NR5GEvmNormal = "Normal";
    }
}

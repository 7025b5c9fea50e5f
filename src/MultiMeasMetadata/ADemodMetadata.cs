/*
 * Builds the catalogue of analog demodulation measurements, and the views each one offers, inside
 * the constructor, and then reports a fixed title. Four measurements are registered in order. AM
 * goes through the active-measurement helper, while FM, PM and FM Stereo go through the plain
 * helper, each with its views passed as trailing arguments. Display text here is written as string
 * literals, and GetTitle ignores its argument.
 */
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Metadata
{
    public class ADemodMetadata : AbstractMetadata
    {
        public ADemodMetadata()
        {
            // AM is the one measurement in this file registered through
            // AddActiveMeasurementAndViews. Its marker-table views pass false as a third ViewInfo
            // argument, while the plain spectrum and waveform views use the two-argument form.
            AddActiveMeasurementAndViews(new MeasurementInfo("AM", "AM") { ScpiName = "AM" },
                new ViewInfo("Quad", "Quad"),
                new ViewInfo("RF Spectrum", "RF Spectrum"),
                new ViewInfo("Demod Waveform", "Demod Waveform"),
                new ViewInfo("AF Spectrum", "AF Spectrum"),
                new ViewInfo("RfSpectrumMarkerTable", "RF Spectrum + Marker Table", false),
                new ViewInfo("DemodWfmMarkerTable", "Demod Waveform + Marker Table", false),
                new ViewInfo("AfSpectrumMarkerTable", "AF Spectrum + Marker Table", false)
            );

            // FM repeats the AM view list and adds a Transient Analysis view plus its marker-table
            // variant, giving nine views against seven each for AM and PM.
            AddMeasurementAndViews(new MeasurementInfo("FM", "FM") { ScpiName = "FM" },
                new ViewInfo("Quad", "Quad"),
                new ViewInfo("RF Spectrum", "RF Spectrum"),
                new ViewInfo("Demod Waveform", "Demod Waveform"),
                new ViewInfo("AF Spectrum", "AF Spectrum"),
                new ViewInfo("Transient Analysis", "Transient Analysis"),
                new ViewInfo("RfSpectrumMarkerTable", "RF Spectrum + Marker Table", false),
                new ViewInfo("DemodWfmMarkerTable", "Demod Waveform + Marker Table", false),
                new ViewInfo("AfSpectrumMarkerTable", "AF Spectrum + Marker Table", false),
                new ViewInfo("TransientAnalysisMarkerTable", "Transient Analysis + Marker Table", false)
            );

            AddMeasurementAndViews(new MeasurementInfo("PM", "PM") { ScpiName = "PM" },
                new ViewInfo("Quad", "Quad"),
                new ViewInfo("RF Spectrum", "RF Spectrum"),
                new ViewInfo("Demod Waveform", "Demod Waveform"),
                new ViewInfo("AF Spectrum", "AF Spectrum"),
                new ViewInfo("RfSpectrumMarkerTable", "RF Spectrum + Marker Table", false),
                new ViewInfo("DemodWfmMarkerTable", "Demod Waveform + Marker Table", false),
                new ViewInfo("AfSpectrumMarkerTable", "AF Spectrum + Marker Table", false)
            );

            // FM Stereo keeps the id Quad for its first view but shows it as MPX, and none of its
            // seven views carries the false third argument.
            AddMeasurementAndViews(new MeasurementInfo("FMSTereo", "FM Stereo / RDS") { ScpiName = "FMSTereo" },
                new ViewInfo("Quad", "MPX"),
                new ViewInfo("Mono (L+R)", "Mono (L+R)"),
                new ViewInfo("Stereo (L-R)", "Stereo (L-R)"),
                new ViewInfo("Left", "Left"),
                new ViewInfo("Right", "Right"),
                new ViewInfo("RDS/RBDS", "RDS/RBDS"),
                new ViewInfo("Results Summary", "Results Summary")
            );
        }
        public override string GetTitle(object conditions = null) { return "Analog Demod"; }
    }
}

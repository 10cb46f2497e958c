/*
 * Base report class that lets derived reports recolor an XRChart by turning a color list into a
 * custom palette, registering it under one fixed name and selecting it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace Subreports {
    public class DiagramSubReport : XtraReport {
        const string paletteName = "Main Palette";

        protected void ApplyPalette(XRChart chart, IList<Color> colors) {
            if(chart == null) {
                throw new ArgumentNullException("chart");
            }
            if(colors == null) {
                throw new ArgumentNullException("colors");
            }

            List<PaletteEntry> ColorEntries = new List<PaletteEntry>();

            for(int i = 0; i < colors.Count; i++) {
                ColorEntries.Add(new PaletteEntry(colors[i]));
            }

            // Repeat mode cycles back to the first entry when the chart has more series than
            // colors.
            var customPalette = new Palette(paletteName, PaletteScaleMode.Repeat, ColorEntries.ToArray());

            chart.PaletteRepository.Add(paletteName, customPalette);
            chart.PaletteName = paletteName;
        }
    }
}

// Stand-in for Microcharts' charts: the Chart a ChartView shows, the bar chart, and the entries (values and their labels) a chart draws.
using System.Collections.Generic;

namespace Microcharts
{
    public abstract class Chart
    {
        public IEnumerable<ChartEntry> Entries { get; set; } = new ChartEntry[0];
    }

    public class BarChart : Chart
    {
    }

    public class ChartEntry
    {
        public ChartEntry(float value)
        {
            Value = value;
        }

        public float Value { get; }

        public string Label { get; set; }

        public string ValueLabel { get; set; }
    }
}

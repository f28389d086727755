// Stand-in for Microcharts.Chart, the base of the charts a ChartView shows.
namespace Microcharts
{
    public abstract class Chart
    {
    }
}

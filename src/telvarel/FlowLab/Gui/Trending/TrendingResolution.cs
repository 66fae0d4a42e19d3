/*
 * Trend time resolution, from Hours at 0 down to Seconds at 2.
 */
namespace telvarel.FlowLab.Gui.Trending
{
    public enum TrendingResolution
    {
        Hours = 0,
        Minutes,
        Seconds
    }
}

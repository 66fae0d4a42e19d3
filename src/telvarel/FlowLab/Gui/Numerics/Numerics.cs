/*
 * Numerics table column kinds, Measurevalue at 0 through OK at 9, and the two numeric display
 * sizes, small and big.
 */
using System.Windows;


using telvarel.FlowLab.Model;
using telvarel.FlowLab.Gui.Trending;
using telvarel.FlowLab.Debug;

namespace telvarel.FlowLab.Gui.Numerics
{
    public enum ColumnType
    {
        Measurevalue,
        Unit,
        Value,
        Min,
        Max,
        Avg,
        Setpoint,
        LimitLo,
        LimitHi,
        OK
    }

    public enum NumericType
    {
        SmallNumbers,
        BigNumbers
    }
}

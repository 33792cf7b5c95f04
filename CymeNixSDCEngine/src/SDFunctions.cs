/*
 * Delegate shapes for one-, two- and variable-argument functions over a single value type, plus
 * enums for log levels, time units and color-wheel modes.
 */
namespace CymeNix.SDCEngine
{
    //vmodefunctions, pls don't rename
    public delegate V Fct1<V>(V x);
    public delegate V Fct2<V>(V x, V y);
    public delegate V FctN<V>(params V[] paras);

    public enum SDLogLevel { Debug, Info, Warn, Error }
    public enum SDTimeUnit { none, nanoseconds, microseconds, milliseconds, seconds, minutes, hours, days, 
        weeks, months, quarters, years }
    public enum SDColorWheelMode { standard, fine_graded, automatic }
}

// Stand-in for the PLC runtime: its field attribute and the function blocks SR and PULSE_GEN.
using System;

public enum FieldType { Input, Output, Constant }

public class __FieldAttribute : Attribute
{
    public readonly FieldType Type;
    public readonly int Value;

    public __FieldAttribute(FieldType type, int value, int unknown1, int unknown2, bool unknown3) =>
        (Type, Value) = (type, value);
}

public struct SR
{
    public bool SET1, RESET, Q1;

    public void __coldstart() => this = default;

    public void __SR() => Q1 = SET1 || !RESET && Q1;
}

public struct PULSE_GEN
{
    public static int Clock;
    public bool IN, Q;
    public int PTH, PTL;
    bool running;
    int start;

    public void __coldstart() => this = default;

    public void __PULSE_GEN()
    {
        if (IN && !running) start = Clock;
        running = IN;
        Q = IN && (Clock - start) % (PTH + PTL) < PTH;
    }
}

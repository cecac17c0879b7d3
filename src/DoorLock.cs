/// <summary>
/// Computes a door-unlock output and a white light from button, EStop and permission inputs on each
/// call to __DoorLock, after __coldstart has cleared all I/O and reset the SR and PULSE_GEN
/// instances. The SR latch holds the open request between calls, and that request drives the pulse
/// generator whose output also lights the lamp.
/// </summary>
public class DoorLock
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool ButtonOpen;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool ButtonClose;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_DoorLocked_In;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool EStop;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool DoorCanBeOpened;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool TestLamp;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool UnlockDoor;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool LightWhite;
    public PULSE_GEN PULSE_GEN_1;
    public SR SR_1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 500, 0, 0, false)]
    public static int __CONST_TIME_500;

    public void __coldstart()
    {
        ButtonClose = __CONST_BOOL_0;
        ButtonOpen = __CONST_BOOL_0;
        DoorCanBeOpened = __CONST_BOOL_0;
        EStop = __CONST_BOOL_0;
        LightWhite = __CONST_BOOL_0;
        S_DoorLocked_In = __CONST_SAFEBOOL_0;
        TestLamp = __CONST_BOOL_0;
        UnlockDoor = __CONST_BOOL_0;
        PULSE_GEN_1.__coldstart();
        SR_1.__coldstart();
    }

    public void __DoorLock()
    {
        SR_1.SET1 = ButtonOpen;
        SR_1.RESET = ButtonClose;
        // Both latch inputs are written first, so Q1 reflects this call's buttons.
        SR_1.__SR();
        var openRequested = SR_1.Q1;
        // && binds tighter than ||, so a false EStop unlocks regardless; with EStop true,
        // DoorCanBeOpened true and no latched request, unlock is false.
        var unlock =
        !EStop || DoorCanBeOpened && openRequested;
        UnlockDoor = unlock;
        PULSE_GEN_1.IN = openRequested;
        PULSE_GEN_1.PTH = __CONST_TIME_500;
        PULSE_GEN_1.PTL = __CONST_TIME_500;
        PULSE_GEN_1.__PULSE_GEN();
        // Lit whenever the door unlocks, the pulse output is high, or TestLamp is set.
        LightWhite = unlock || PULSE_GEN_1.Q || TestLamp;
    }
}

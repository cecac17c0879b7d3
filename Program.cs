/*
 * Drives the DoorLock scan from text lines. Start fills DoorLock's static constant fields from
 * their attribute values and cold-starts one instance. Each Cycle then applies a line of Name=bool
 * settings, runs one scan, advances the shared PULSE_GEN clock by 100 and reports two outputs.
 */
using System;
using System.Reflection;

public static class Program
{
    public static DoorLock Start()
    {
        // Fields are set with a null target, so only static fields take these values; the
        // attribute's int is converted to each field's declared type.
        foreach (var field in typeof(DoorLock).GetFields())
            if (field.GetCustomAttribute<__FieldAttribute>() is { Type: FieldType.Constant } attribute)
                field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
        var program = new DoorLock();
        program.__coldstart();
        return program;
    }

    public static string Cycle(DoorLock program, string line)
    {
        // Fields not named on the line keep their previous value, so an empty line reruns the scan
        // with unchanged inputs.
        foreach (var setting in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = setting.Split('=');
            typeof(DoorLock).GetField(parts[0]).SetValue(program, bool.Parse(parts[1]));
        }
        program.__DoorLock();
        // Clock is static, so every DoorLock instance and every test shares one timeline.
        PULSE_GEN.Clock += 100;
        return $"UnlockDoor={program.UnlockDoor} LightWhite={program.LightWhite}";
    }

    public static void Main()
    {
        var program = Start();
        while (Console.ReadLine() is string line)
            Console.WriteLine(Cycle(program, line));
    }
}

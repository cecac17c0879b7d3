/*
 * Checks DoorLock through Program.Start and Cycle. Each scan's output becomes one digit, so a
 * whole input sequence can be compared as a single string.
 */
using System.Linq;
using Xunit;

public class DoorLockTests
{
    [Fact]
    public void ColdStartClearsInputsAndRequest()
    {
        var program = Program.Start();
        Program.Cycle(program, "EStop=true ButtonOpen=true DoorCanBeOpened=true");
        program.__coldstart();
        // The leading newline adds a scan with no new settings right after __coldstart, before
        // EStop and DoorCanBeOpened are set again.
        Assert.Equal("10", Run(program, "UnlockDoor", "\nEStop=true DoorCanBeOpened=true"));
    }

    [Fact]
    public void UnlockFollowsEStopDoorAndRequest() =>
        Assert.Equal("01011", Run(Program.Start(), "UnlockDoor", "EStop=true ButtonOpen=true\n" +
            "ButtonOpen=false DoorCanBeOpened=true\nButtonClose=true\nButtonOpen=true\n" +
            "EStop=false ButtonOpen=false DoorCanBeOpened=false"));

    [Fact]
    public void LightBlinksShinesSteadyAndTests() =>
        Assert.Equal("1111100000" + "1111111111" + "0" + "111110" + "1", Run(Program.Start(), "LightWhite",
            "EStop=true ButtonOpen=true\n\n\n\n\n\n\n\n\n\nDoorCanBeOpened=true\n\n\n\n\n\n\n\n\n\n" +
            "ButtonOpen=false ButtonClose=true DoorCanBeOpened=false\nButtonClose=false ButtonOpen=true\n\n\n\n\n\n" +
            "ButtonOpen=false ButtonClose=true TestLamp=true"));

    /// <summary>
    /// Each newline-separated line is one scan, so a leading or trailing newline adds an empty
    /// scan; for example "a\nb" gives two digits, with 1 where the named output reads True.
    /// </summary>
    static string Run(DoorLock program, string output, string input) =>
        string.Concat(input.Split('\n').Select(line => Program.Cycle(program, line).Contains(output + "=True") ? 1 : 0));
}

/*
 * Runs the program with the console swapped for in-memory text and checks its printed lines. Run
 * captures the output and feeds one newline as input. It restores both streams even if the program
 * throws. The second test depends on the named arrays a full run leaves in static state, so it
 * runs _Main before move_computer.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class MoveComputerTests {
    private static string[] Run(Action program) {
        TextWriter output = Console.Out;
        TextReader input = Console.In;
        StringWriter written = new StringWriter();
        Console.SetOut(written);
        // Output is redirected, so the pause reads from Console.In; this newline lets it return
        // instead of blocking.
        Console.SetIn(new StringReader("\n"));
        try {
            program();
        } finally {
            Console.SetOut(output);
            Console.SetIn(input);
        }
        // Splitting leaves an empty last element after the final newline, and the range drops it.
        return written.ToString().Split(Environment.NewLine)[..^1];
    }

    [Fact]
    public void RunListsEveryCellThenVisitsThemByDistanceFromTheComputer() {
        string[] lines = Run(_SmallBasicProgram._Main);

        // 6930 = 99 × 70 groups of three lines, giving 20790 lines.
        Assert.Equal(Enumerable.Repeat(new[] { "unvisited", "Infinity", "undefined" }, 6930).SelectMany(cell => cell), lines[..20790]);
        Assert.Equal(new[] { "0", "undefined" }, lines[20790..20792]);
        var manhattan = from x in Enumerable.Range(1, 99) from y in Enumerable.Range(0, 70) select Math.Abs(x - 20) + Math.Abs(y - 33);
        Assert.Equal(manhattan.Order().Select(d => d.ToString()), lines[20790..^1].Where((line, n) => n % 8 == 0));
        Assert.Equal(new[] { "115", "990, 725", "Press any key to continue..." }, lines[^3..]);
    }

    [Fact]
    public void SearchLeavesOutCellsThatAreNotEmptyButThePlayers() {
        Run(_SmallBasicProgram._Main);
        Microsoft.SmallBasic.Library.Array.SetValue("Grid", "500, 105", "Wall");
        Microsoft.SmallBasic.Library.Array.SetValue("Grid", "800, 375", "Player");

        string[] lines = Run(_SmallBasicProgram.move_computer);

        Assert.Equal(6929 * 3 + 6929 * 8, lines.Length);
        Assert.DoesNotContain("500, 105", lines);
        Assert.Contains("800, 375", lines);
    }
}

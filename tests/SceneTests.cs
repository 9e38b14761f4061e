/*
 * Plays the game through Scene.Run as a player would. The stickers of a scrambled cube are typed
 * as colour letters. The printed report and the static SquareScript.solution are then checked, the
 * latter by replaying it on a fresh copy of the scramble. Other tests click buttons, pick dropdown
 * values and type into the validators.
 */
using System;
using UnityEngine;
using Xunit;

public class SceneTests
{
    /// <summary>The 48 keys that enter a cube in the game's order: U, L, F, R, D, then B as drawn under D.</summary>
    public static string[] Keys(Cube cube)
    {
        string[] keys = new string[48];
        int n = 0;
        for (int k = 0; k < 54; k++)
            if (k % 9 != 4)
                keys[n++] = cube.squares[k < 36 ? k : k < 45 ? k + 9 : 89 - k].Substring(0, 1).ToLower();
        return keys;
    }

    static string Enter(Scene scene, string[] keys)
    {
        string seen = "";
        // Only the report of the last key is returned.
        foreach (string key in keys)
            seen = scene.Run(key);
        return seen;
    }

    static void AssertSolves(string scramble, string seen)
    {
        Assert.StartsWith("solution: ", SquareScript.solution);
        Assert.Contains("cursor (-4.30, -3.92) hidden | score: " + SquareScript.solution + " |", seen);
        // Substring(10) drops the ten characters of the solution: prefix.
        Assert.True(CubeTests.Solves(CubeTests.Scrambled(scramble), SquareScript.solution.Substring(10)));
    }

    [Fact]
    public void EnteredScrambleShowsSolutionThatSolvesIt()
    {
        Scene scene = new Scene();
        Assert.StartsWith("cursor (-5.69, 3.94) shown | score: Solution pending . . .", scene.Run(""));
        string scramble = "R U Fprime D2 L B";
        AssertSolves(scramble, Enter(scene, Keys(CubeTests.Scrambled(scramble))));
    }

    [Fact]
    public void BackspaceUndoesStickersButNeverACentre()
    {
        Scene scene = new Scene();
        Assert.StartsWith("cursor (-5.69, 3.94)", scene.Run("backspace"));
        string scramble = "F R2 Dprime B L";
        string[] keys = Keys(CubeTests.Scrambled(scramble));
        Enter(scene, keys[..4]);
        // This fifth sticker is wrong: b, or g when the right one is b. Two backspaces then remove
        // it and the fourth, so entry resumes from keys[3].
        scene.Run(keys[4] == "b" ? "g" : "b");
        scene.Run("backspace");
        Assert.StartsWith("cursor (-5.69, 3.25)", scene.Run("backspace"));
        AssertSolves(scramble, Enter(scene, keys[3..]));
    }

    [Fact]
    public void CursorBlinks()
    {
        Scene scene = new Scene();
        // Frames 1 to 30 show the cursor and frame 31 hides it. After 29 more frames, frame 61
        // shows it again.
        for (int frame = 1; frame < 31; frame++)
            Assert.Contains(") shown", scene.Run(""));
        Assert.Contains(") hidden", scene.Run(""));
        for (int frame = 1; frame < 30; frame++)
            scene.Run("");
        Assert.Contains(") shown", scene.Run(""));
    }

    [Fact]
    public void SolvedCubeShowsError()
    {
        Assert.Contains("score: Error: Cube is either solved or invalid.", Enter(new Scene(), Keys(CubeTests.Scrambled(""))));
    }

    [Fact]
    public void RestartThenNewEntryShowsItsSolution()
    {
        Scene scene = new Scene();
        Enter(scene, Keys(CubeTests.Scrambled("U R")));
        Assert.StartsWith("cursor (-5.69, 3.94) shown", scene.Run("click restart"));
        AssertSolves("L2 Bprime D", Enter(scene, Keys(CubeTests.Scrambled("L2 Bprime D"))));
    }

    [Fact]
    public void InstructionsShowOnClickAndHideOnReturn()
    {
        Scene scene = new Scene();
        Assert.EndsWith("instructions shown", scene.Run("click instructions"));
        Assert.EndsWith("instructions hidden", scene.Run("return"));
    }

    [Fact]
    public void HomeLoadsSceneZeroAndExitQuits()
    {
        Scene scene = new Scene();
        Assert.EndsWith("\nload scene 0", scene.Run("click home"));
        Assert.EndsWith("\nquit", scene.Run("click exit"));
        // The flag is static and Scene never clears it, so it is reset for the tests that follow.
        Application.quitRequested = false;
    }

    [Fact]
    public void DropdownSampleShowsSelectionOrError()
    {
        Scene scene = new Scene();
        scene.Run("select 1 2");
        Assert.EndsWith("sample: Selected values:\\n1 - 2", scene.Run("click dropdown"));
        scene.Run("select 0 -1");
        Assert.EndsWith("sample: Error: Please make a selection", scene.Run("click dropdown"));
    }

    [Fact]
    public void DigitValidatorKeepsDigitsOnly()
    {
        Assert.EndsWith("digits: 123", new Scene().Run("type digits 1a2 b3"));
    }

    [Fact]
    public void PhoneValidatorFormatsTenDigitsAndRefusesLetters()
    {
        Scene scene = new Scene();
        // x is refused and the text stays in the field, so the next line goes on from (12 to a
        // full number.
        Assert.EndsWith("phone: (12", scene.Run("type phone 1x2"));
        Assert.EndsWith("phone: (123) 456-7890", scene.Run("type phone 34567890"));
    }
}

/*
 * Tests the solver by scrambling a solved cube with named turns, solving one copy and replaying
 * the answer on a second copy. Labelled stickers check the corner swap and the insert moves
 * directly. HashMap lookups are checked as well. The scene tests reuse Scrambled and Solves.
 */
using System;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CubeTests
{
    static readonly string[] Moves = {"U", "Uprime", "U2", "L", "Lprime", "L2", "F", "Fprime", "F2",
                                      "R", "Rprime", "R2", "B", "Bprime", "B2", "D", "Dprime", "D2"};

    public static string RandomMoves(Random random, int count)
    {
        string[] moves = new string[count];
        for (int i = 0; i < count; i++)
            moves[i] = Moves[random.Next(Moves.Length)];
        return string.Join(" ", moves);
    }

    /// <summary>
    /// Every sticker starts as its face's centre colour. An empty move string splits into no
    /// tokens, so Scrambled("") is the solved cube.
    /// </summary>
    public static Cube Scrambled(string moves)
    {
        string[] squares = new string[54];
        for (int i = 0; i < 54; i++)
            squares[i] = Cube.getCenter(i);
        Cube cube = new Cube(squares);
        cube.move(moves);
        return cube;
    }

    /// <summary>
    /// Applies the moves to the cube it is given, so that cube is changed.
    /// </summary>
    public static bool Solves(Cube cube, string solution)
    {
        cube.move(solution);
        for (int i = 0; i < 54; i++)
            if (cube.squares[i] != Cube.getCenter(i))
                return false;
        return true;
    }

    [Fact]
    public void SolveGivesMovesThatSolveScrambles()
    {
        // Seed 7 fixes the scrambles, and their lengths run from 1 to 30 turns.
        Random random = new Random(7);
        for (int n = 0; n < 30; n++)
        {
            string scramble = RandomMoves(random, 1 + n);
            // solve turns the cube it holds, so the answer is checked on a fresh copy of the same
            // scramble.
            CubeSolver solver = new CubeSolver(Scrambled(scramble));
            solver.solve();
            Assert.True(Solves(Scrambled(scramble), solver.solution), scramble);
        }
    }

    [Theory]
    [InlineData("solved")]
    [InlineData("no such piece")]
    [InlineData("piece twice")]
    [InlineData("flipped edge")]
    [InlineData("twisted corner")]
    [InlineData("two edges swapped")]
    public void SolveThrowsOnSolvedOrImpossibleCube(string fault)
    {
        // Each case breaks the solved cube in one way. Stickers 1 and 37 form the Blue and Yellow
        // edge, so Green at 37 makes a Blue and Green edge, which no edge has. The piece twice
        // case copies the Blue and Orange edge from 3 and 10 over it.
        string[] s = Scrambled("").squares;
        if (fault == "no such piece")
            s[37] = "Green";
        else if (fault == "piece twice")
            (s[1], s[37]) = (s[3], s[10]);
        else if (fault == "flipped edge")
            (s[1], s[37]) = (s[37], s[1]);
        else if (fault == "twisted corner")
            (s[6], s[18], s[11]) = (s[18], s[11], s[6]);
        else if (fault == "two edges swapped")
            (s[1], s[37], s[3], s[10]) = (s[3], s[10], s[1], s[37]);
        Assert.ThrowsAny<Exception>(() => new CubeSolver(new Cube(s)).solve());
    }

    [Fact]
    public void CornerSwapSwapsBufferWithEachCornerSticker()
    {
        // Each sticker is labelled with its own index, so after cornerSwap(i), index i must hold 0
        // and index 0 must hold i. The buffer corner, corners[0], is skipped.
        foreach (int[] corner in CubeSolver.corners)
            foreach (int i in corner)
            {
                if (corner == CubeSolver.corners[0])
                    continue;
                string[] labels = new string[54];
                for (int k = 0; k < 54; k++)
                    labels[k] = k.ToString();
                Cube cube = new Cube(labels);
                cube.move(CubeConstants.cornerSwap(i));
                Assert.Equal("0", cube.squares[i]);
                Assert.Equal(i.ToString(), cube.squares[0]);
            }
    }

    [Fact]
    public void InsertMovesTakeFirstStickerToSecondOrAreNull()
    {
        int found = 0;
        for (int i1 = 0; i1 < 54; i1++)
            for (int i2 = 0; i2 < 54; i2++)
            {
                string moves = CubeConstants.getInsertMoves(i1, i2);
                if (moves == null)
                    continue;
                found++;
                string[] labels = new string[54];
                // Only sticker i1 is labelled. The rest stay null, and move carries them like any
                // other value.
                labels[i1] = "x";
                Cube cube = new Cube(labels);
                cube.move(moves);
                Assert.Equal("x", cube.squares[i2]);
            }
        // found > 0 keeps the test from passing when every pair gives null.
        Assert.True(found > 0);
        Assert.Null(CubeConstants.getInsertMoves(4, 0));
    }

    [Fact]
    public void HashMapFindsKeysThatShareAHashAndThrowsOnOthers()
    {
        HashMap map = new HashMap();
        map.put(new[] {"Blue", "Red"}, 1);
        map.put(new[] {"Brown", "Rose"}, 2);
        Assert.Equal(1, map.Get(new[] {"Blue", "Red"}));
        Assert.Equal(2, map.Get(new[] {"Brown", "Rose"}));
        // The same colours in the other order are a different key.
        Assert.ThrowsAny<Exception>(() => map.Get(new[] {"Red", "Blue"}));
    }
}

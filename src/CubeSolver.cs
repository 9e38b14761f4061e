/// <summary>
/// Solves a cube one piece at a time: edges first through buffer DF, then corners through buffer
/// UBL with CubeConstants.cornerSwap. Each swap sends the buffer's piece to where its colours belong.
/// </summary>
public class CubeSolver
{
    /// <summary>
    /// Space-separated moves that solve the cube, set by solve.
    /// </summary>
    public string solution;

    private Cube cube;

    /// <summary>
    /// Pieces by sticker index, the buffer first, each corner in one turning sense.
    /// </summary>
    public static int[][] edges = new int[][]{new int[]{46, 25}, new int[]{1, 37}, new int[]{3, 10}, new int[]{5, 28},
                                              new int[]{7, 19}, new int[]{12, 41}, new int[]{14, 21}, new int[]{16, 48},
                                              new int[]{23, 30}, new int[]{32, 39}, new int[]{34, 50}, new int[]{43, 52}};
    public static int[][] corners = new int[][]{new int[]{0, 9, 38}, new int[]{6, 18, 11}, new int[]{8, 27, 20}, new int[]{15, 51, 44},
                                                new int[]{24, 45, 17}, new int[]{33, 47, 26}, new int[]{36, 29, 2}, new int[]{53, 35, 42}};

    /// <summary>
    /// Swaps the buffer's stickers 46 and 25 with 1 and 37; edgeSetup brings a sticker to 1 first.
    /// </summary>
    private static string edgeSwap = "F2 Uprime R U Rprime Uprime Rprime F R2 Uprime Rprime Uprime R U Rprime Fprime U F2";

    public CubeSolver(Cube cube){
        this.cube = cube;
    }

    /// <summary>
    /// Throws when the cube is already solved or cannot be solved.
    /// </summary>
    public void solve(){
        int[] all = new int[54];
        for(int i = 0; i < all.Length; i += 1){
            all[i] = i;
        }
        if(cube.isSolved(all)){
            throw new System.Exception("Cube is already solved");
        }
        string moves = solvePieces(edges, edgeTarget) + solvePieces(corners, CubeConstants.cornerSwap);
        // A corner swap also swaps edges UL and UB, so an odd number of them leaves those two out.
        if(!cube.isSolved(all)){
            throw new System.Exception("Cube cannot be solved");
        }
        solution = string.Join(" ", moves.Split(" ", System.StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Swaps the buffer with the piece its colours name until every piece is solved, and returns the
    /// moves. When the buffer holds its own piece, an unsolved piece is swapped in to go on with.
    /// </summary>
    private string solvePieces(int[][] pieces, System.Func<int, string> swap){
        // Each piece's colours, read from its stickers in order, name that piece's first sticker.
        HashMap map = new HashMap();
        foreach(int[] piece in pieces){
            for(int s = 0; s < piece.Length; s += 1){
                string[] key = new string[piece.Length];
                for(int k = 0; k < piece.Length; k += 1){
                    key[k] = Cube.getCenter(piece[(s+k)%piece.Length]);
                }
                map.put(key, piece[s]);
            }
        }
        int[] buffer = pieces[0];
        string moves = "";
        // Each piece takes at most two swaps on a solvable cube.
        for(int n = 0; n <= 2*pieces.Length; n += 1){
            string[] colours = new string[buffer.Length];
            for(int k = 0; k < buffer.Length; k += 1){
                colours[k] = cube.squares[buffer[k]];
            }
            int target = map.Get(colours);
            if(System.Array.IndexOf(buffer, target) >= 0){
                target = -1;
                foreach(int[] piece in pieces){
                    if(target == -1 && piece != buffer && !cube.isSolved(piece)){
                        target = piece[0];
                    }
                }
                if(target == -1){
                    if(!cube.isSolved(buffer)){
                        throw new System.Exception("A lone piece is flipped or twisted");
                    }
                    return moves;
                }
            }
            string m = swap(target);
            cube.move(m);
            moves += m + " ";
        }
        throw new System.Exception("Pieces do not fit one cube");
    }

    /// <summary>
    /// Setup, swap and undo that swaps the buffer edge with the sticker at index.
    /// </summary>
    private static string edgeTarget(int index){
        string setup = CubeConstants.edgeSetup[index];
        string ret = setup + " " + edgeSwap;
        string[] temp = setup.Split(" ");
        for(int i = temp.Length - 1; i >= 0; i--){
            if(temp[i].Length > 0){
                ret = ret + " " + getMoveCounterpart(temp[i]);
            }
        }
        return ret;
    }

    /// <summary>
    /// The move that undoes the given one: R and Rprime undo each other, R2 undoes itself.
    /// </summary>
    public static string getMoveCounterpart(string move){
        if(move.EndsWith("prime")){
            return move.Substring(0, move.Length - 5);
        }
        if(move.EndsWith("2")){
            return move;
        }
        return move + "prime";
    }
}

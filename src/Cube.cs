/// <summary>
/// The 54 sticker colours in solver order: nine a face, row by row, U L F R B D.
/// </summary>
public class Cube
{
    public string[] squares;

    /// <summary>
    /// Centre colour of each face in solver order; SquareScript fixes the centres to these.
    /// </summary>
    private static string[] centers = new string[]{"Blue", "Orange", "White", "Red", "Yellow", "Green"};

    public Cube(string[] squares){
        this.squares = squares;
    }

    /// <summary>
    /// Colour of the centre of the face that holds the sticker at index.
    /// </summary>
    public static string getCenter(int index){
        return centers[index/9];
    }

    /// <summary>
    /// Applies space-separated move tokens named as the CubeConstants tables, e.g. "R Uprime F2".
    /// Each table sends the sticker at index i to index table[i].
    /// </summary>
    public void move(string moves){
        foreach(string m in moves.Split(" ", System.StringSplitOptions.RemoveEmptyEntries)){
            int[] table = (int[])typeof(CubeConstants).GetField(m).GetValue(null);
            string[] newSquares = new string[squares.Length];
            for(int i = 0; i < squares.Length; i += 1){
                newSquares[table[i]] = squares[i];
            }
            squares = newSquares;
        }
    }

    /// <summary>
    /// True when every sticker of the given piece shows the colour of its face.
    /// </summary>
    public bool isSolved(int[] stickers){
        foreach(int i in stickers){
            if(!squares[i].Equals(getCenter(i))){
                return false;
            }
        }
        return true;
    }
}

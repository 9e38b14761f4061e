/*
 * Lets the player enter a cube's 48 non-center sticker colors with the keys b, o, w, r, y and g,
 * moving a blinking cursor sprite across an on-screen net; backspace undoes the last entry. Each
 * press writes a color into a 54-slot array whose six center slots are preset and skipped. After
 * the 48th entry the cursor hides, the array is reordered and passed to CubeSolver, and the result
 * or an error goes into the static solution string, which Score polls. reStart repeats Start's
 * reset so a new entry can begin.
 */
using UnityEngine;

public class SquareScript : MonoBehaviour
{
    /// <summary>
    /// Stays null until fixArray finishes; Score shows it once it is non-null.
    /// </summary>
    public static string solution = null;
    /// <summary>
    /// Frame counter for the cursor blink: the cursor hides at 30 and shows again at 60, where the
    /// counter resets, so the blink speed follows the frame rate.
    /// </summary>
    public static int count = 0;

    /// <summary>
    /// Cursor targets for the 47 stickers after the first; the first sticker's spot is the start
    /// position set in Start, in reStart and by backspace back to zero.
    /// </summary>
    public static Vector2[] positions = new Vector2[]{new Vector2(-5f,3.9387f), new Vector2(-4.3f,3.9387f), new Vector2(-5.6916f,3.251f),
                                                    new Vector2(-4.3f,3.251f), new Vector2(-5.6916f,2.56f), new Vector2(-5f,2.56f),
                                                    new Vector2(-4.3f,2.56f), new Vector2(-7.85f,1.77f), new Vector2(-7.1584f,1.77f),
                                                    new Vector2(-6.4584f,1.77f), new Vector2(-7.85f,1.0823f), new Vector2(-6.4584f,1.0823f),
                                                    new Vector2(-7.85f,0.3913f), new Vector2(-7.1584f,0.3913f), new Vector2(-6.4584f,0.3913f),
                                                    new Vector2(-5.6916f,1.788f), new Vector2(-5f,1.788f), new Vector2(-4.3f,1.788f),
                                                    new Vector2(-5.6916f,1.1003f), new Vector2(-4.3f,1.1003f), new Vector2(-5.6916f,0.4093f),
                                                    new Vector2(-5f,0.4093f), new Vector2(-4.3f,0.4093f), new Vector2(-3.54f,1.77f),
                                                    new Vector2(-2.8484f,1.77f), new Vector2(-2.1484f,1.77f), new Vector2(-3.54f,1.0823f),
                                                    new Vector2(-2.1484f,1.0823f), new Vector2(-3.54f,0.3913f), new Vector2(-2.8484f,0.3913f),
                                                    new Vector2(-2.1484f,0.3913f), new Vector2(-5.6916f,-0.394f), new Vector2(-5f,-0.394f),
                                                    new Vector2(-4.3f,-0.394f), new Vector2(-5.6916f,-1.0817f), new Vector2(-4.3f,-1.0817f),
                                                    new Vector2(-5.6916f,-1.7727f), new Vector2(-5f,-1.7727f), new Vector2(-4.3f,-1.7727f),
                                                    new Vector2(-5.6916f,-2.546f), new Vector2(-5f,-2.546f), new Vector2(-4.3f,-2.546f),
                                                    new Vector2(-5.6916f,-3.2337f), new Vector2(-4.3f,-3.2337f), new Vector2(-5.6916f,-3.9247f),
                                                    new Vector2(-5f,-3.9247f), new Vector2(-4.3f,-3.9247f)};

    private SpriteRenderer sr;
    /// <summary>
    /// Count of stickers entered, from 0 to 48; it also picks the next cursor target in positions.
    /// </summary>
    private int i;
    /// <summary>
    /// Six faces of nine slots; slots 4, 13, 22, 31, 40 and 49 hold the preset centers and are
    /// skipped by both entry and backspace.
    /// </summary>
    private string[] cubePieces;
    private int cpindex;
    private bool done;

    // Start is called before the first frame update
    void Start()
    {
        sr = GetComponent<SpriteRenderer>();
        sr.color = new Color(1, 1, 1, 1);
        transform.position = new Vector2(-5.6916f, 3.9387f);
        i = 0;
        cubePieces = new string[54];
        cubePieces[4] = "Blue";
        cubePieces[13] = "Orange";
        cubePieces[22] = "White";
        cubePieces[31] = "Red";
        cubePieces[49] = "Yellow";
        cubePieces[40] = "Green";
        cpindex = 0;
        done = false;
        solution = null;
        count = 0;
    }

    /// <summary>
    /// Repeats Start's reset and also clears Score.done, without which Score would keep showing the
    /// previous solution.
    /// </summary>
    public void reStart()
    {
        sr = GetComponent<SpriteRenderer>();
        sr.color = new Color(1, 1, 1, 1);
        transform.position = new Vector2(-5.6916f, 3.9387f);
        i = 0;
        cubePieces = new string[54];
        cubePieces[4] = "Blue";
        cubePieces[13] = "Orange";
        cubePieces[22] = "White";
        cubePieces[31] = "Red";
        cubePieces[49] = "Yellow";
        cubePieces[40] = "Green";
        cpindex = 0;
        done = false;
        solution = null;
        Score.done = false;
        count = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if(!done){
            if(count == 30){
                sr.color = new Color(1, 1, 1, 0);
                count += 1;
            }else if(count == 60){
                sr.color = new Color(1, 1, 1, 1);
                count = 0;
            }
            else{
                count += 1;
            }
            if(Input.GetKeyDown("b")){
                // On the 48th press i is 47, the length of positions, so the cursor stays put;
                // every color branch has the same check.
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "Blue";
                cpindex += 1;
                // Skips a preset center: after writing slot 3, cpindex becomes 4, which holds
                // Blue, so it moves on to 5. The bounds check covers the final write to slot 53,
                // which leaves cpindex at 54.
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("o")){
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "Orange";
                cpindex += 1;
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("w")){
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "White";
                cpindex += 1;
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("r")){
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "Red";
                cpindex += 1;
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("y")){
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "Yellow";
                cpindex += 1;
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("g")){
                if(i != positions.Length){
                    transform.position = positions[i];
                }
                
                cubePieces[cpindex] = "Green";
                cpindex += 1;
                if(cpindex < cubePieces.Length && cubePieces[cpindex] != null){
                    cpindex += 1;
                }
                i += 1;
            } else if(Input.GetKeyDown("backspace")){
                if(i != 0){
                    Debug.Log("RUNNING");
                    i -= 1;
                    // After undoing, the cursor goes back to where sticker i is entered: the start
                    // spot when i is 0, otherwise positions[i-1].
                    if(i == 0){
                        transform.position = new Vector2(-5.6916f,3.9387f);
                    }
                    else{
                        transform.position = positions[i-1];
                    }
                    cpindex -= 1;
                    // Steps back over a center so the last written slot is the one cleared: with
                    // cpindex 5 after writing slot 3, it goes to 4 and then 3.
                    if(cpindex == 4 || cpindex == 13 || cpindex == 22 || cpindex == 31 || cpindex == 40 || cpindex == 49)
                        cpindex -= 1;
                    cubePieces[cpindex] = null;
                }
            }
            
            // Reached only by the 48th entry, which takes i from 47 to 48; done then stops all
            // input handling, so fixArray runs once.
            if(i == positions.Length+1){
                sr.color = new Color(1, 1, 1, 0);
                done = true;
                fixArray();
            }
        }
    }
    

    void fixArray(){
        /// This fixes the array of sticker colors on each face of 
        /// The cube to a sticker-based format so that the cube solver can solve it.
        int[] correctOrder = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 
                              19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 
                              53, 52, 51, 50, 49, 48, 47, 46, 45, 36, 37, 38, 39, 40, 41, 42, 43, 44};
        string[] newCube = new string[54];
        // Slots 0 to 35 keep their place, slots 36 to 44 take entries 53 down to 45, and slots 45
        // to 53 take entries 36 to 44, so the last two faces swap and the one moved forward is
        // reversed. For example newCube[40] gets the Yellow center from slot 49.
        for(int j = 0; j < newCube.Length; j += 1){
            newCube[j] = cubePieces[correctOrder[j]];
        }
        cubePieces = newCube;
        Debug.Log("THIS IS THE CUBE: "+string.Join(" ", cubePieces));
        CubeSolver cs = new CubeSolver(new Cube(cubePieces));
        // Any exception thrown by solve is caught, and a fixed error text is stored in solution
        // instead.
        try{
            cs.solve();
            solution = "solution: "+cs.solution;
        }
        catch(System.Exception){
            solution = "Error: Cube is either solved or invalid.";
        }
    }
}

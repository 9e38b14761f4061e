using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text solnText;

    /// <summary>
    /// Stops the text being rewritten on every frame once the solution has been shown.
    /// </summary>
    public static bool done;

    // Start is called before the first frame update
    void Start()
    {
        solnText.text = "Solution pending . . .";
        done = false;
    }

    // Update is called once per frame
    void Update()
    {
        // SquareScript sets solution to null on start, so this waits for fixArray.
        if(!done && SquareScript.solution != null)
        {
            solnText.text = SquareScript.solution;
            done = true;
        }    
    }
}

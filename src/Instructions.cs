using UnityEngine;

public class Instructions : MonoBehaviour
{
    /// <summary>
    /// Static so the button can set it without holding a reference.
    /// </summary>
    public static bool visible = false;

    private SpriteRenderer ob;

    // Start is called before the first frame update
    void Start()
    {
        ob = GetComponent<SpriteRenderer>();
        ob.color = new Color(1, 1, 1, 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Return hides the overlay and clears the flag before the check below, so it stays hidden.
        if(Input.GetKeyDown("return")){
            ob.color = new Color(1, 1, 1, 0);
            visible = false;
        }
        if(visible){
            ob.color = new Color(1, 1, 1, 1);
        }
    }
}

using UnityEngine;

public class ExitScript : MonoBehaviour
{
    /// <summary>
    /// Needs a collider on this object to fire; Quit has no effect in the editor.
    /// </summary>
    private void OnMouseDown()
    {
        // If clicked, the game will close.
        Debug.Log("SUSSY");
        Application.Quit();
    }
}

using UnityEngine;

public class HomeButton : MonoBehaviour
{
    /// <summary>
    /// Scene 0 in the build settings is taken to be the main menu.
    /// </summary>
    private void OnMouseDown()
    {
        // Takes user back to main menu
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }
}

/*
 * Reloads the active scene by name, which restarts the current level from scratch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class replay_scrpit : MonoBehaviour
{
      public void replay()
    {
        Debug.Log("replayed the scene");
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}

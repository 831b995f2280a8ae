/*
 * Loads the scene after the current one in build order, logging the current name and index first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class next_scene : MonoBehaviour
{
    Scene scene ;
    public void next()
    {
        scene  = SceneManager.GetActiveScene();
        Debug.Log("Active Scene name is: " + scene.name + "\nActive Scene index: " + scene.buildIndex);
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}

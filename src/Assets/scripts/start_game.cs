/*
 * Advances to the next scene in build order when the space key is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class start_game : MonoBehaviour

{
    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey("space")==true)
        {
            Debug.Log("press");
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
    }
}

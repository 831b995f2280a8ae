/*
 * Pause menu buttons: resume hides the menu and restores normal time, pause only shows it, main
 * menu loads level0, and exit quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pausemenu_ : MonoBehaviour
{
    public GameObject PauseMenuUI;

    public void resume()
    {
        PauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
    }
    public void pause()
    {
        PauseMenuUI.SetActive(true);

    }
    public void main_menu()
    {
        SceneManager.LoadScene("level0");
        Time.timeScale = 1f;
    }

    public void exit()
    {
        Application.Quit();
    }
}

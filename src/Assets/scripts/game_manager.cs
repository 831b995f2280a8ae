/*
 * Holds the level's end state and pause controls: completing shows the completion UI, game over
 * reloads the active scene after one second, and pause freezes time until resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class game_manager : MonoBehaviour
{
    bool endedgame=false;
    public GameObject game_completed_ui;
    public GameObject PauseMenuUI;
    public void complete()
    {
        game_completed_ui.SetActive(true);
        endedgame = true;
    }
    public void ENDGAME()
    {
        // The flag turns repeated game-over calls, and any call after completion, into no-ops, so
        // restart is scheduled only once.
        if (endedgame==false)
        {
            endedgame = true;
            Debug.Log("game over");
            Invoke("restart", 1f);
        }
    }

    public void completelevel()
    {
        Debug.Log("level complete");
        complete();
    }
    void restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);

    }
    public void resume()
    {
        PauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
    }
    public void pause()
    {
        PauseMenuUI.SetActive(true);
        Time.timeScale = 0f;

    }

}

/*
 * Completes the level through the scene's game manager when any collider enters this trigger.
 */
using UnityEngine;

public class end_trigger : MonoBehaviour
{
    public game_manager gamemanager;

    void OnTriggerEnter()
    {
        FindObjectOfType<game_manager>().completelevel();
    }

}

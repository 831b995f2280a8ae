using UnityEngine;

public class end_trigger : MonoBehaviour
{
    public game_manager gamemanager;

    void OnTriggerEnter()
    {
        game_manager gm = FindObjectOfType<game_manager>();
        gm.completelevel();
    }

}

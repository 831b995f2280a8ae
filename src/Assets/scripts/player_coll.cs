using UnityEngine;

public class player_coll : MonoBehaviour
{
    public player_movement movement;


    void OnCollisionEnter(Collision collisionInfo) 
    {
        if (collisionInfo.collider.tag == "barrier")
        {
            movement.enabled = false;
            game_manager gm = FindObjectOfType<game_manager>();
            gm.ENDGAME();
        }
        
        
    }
}

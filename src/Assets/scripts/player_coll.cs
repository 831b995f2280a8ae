/*
 * Ends the game when the player hits an object tagged barrier, first disabling the movement
 * script.
 */
using UnityEngine;

public class player_coll : MonoBehaviour
{
    public player_movement movement;


    void OnCollisionEnter(Collision collisionInfo) 
    {
        if (collisionInfo.collider.tag == "barrier")
        {
            movement.enabled = false;
            FindObjectOfType<game_manager>().ENDGAME();
        }
        
        
    }
}

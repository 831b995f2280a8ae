/*
 * Drives the player rigidbody: a constant forward force each physics step, sideways velocity
 * changes on D and A, and Escape opens pause.
 */
using UnityEngine;

public class player_movement : MonoBehaviour
{
     public Rigidbody rb;

    public float forwardforce = 20f;

    void FixedUpdate()
    {
       
            rb.AddForce(0, 0, forwardforce* Time.deltaTime);
            
        

        if (Input.GetKey("d"))
        {
            rb.AddForce(70 * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }
        if (Input.GetKey("a"))
        {
            rb.AddForce(-70 * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }
        // Falling below y = -1 ends the game; this check fires on every later step too, and
        // game_manager ignores the repeats.
        if (rb.position.y<-1f)
        {
            FindObjectOfType<game_manager>().ENDGAME();
        }

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape)==true)
        {
            FindObjectOfType<game_manager>().pause();
        }
    }
}

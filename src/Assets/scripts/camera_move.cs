/*
 * Every frame, keeps this object at a fixed offset from the player.
 */
using UnityEngine;

public class camera_move : MonoBehaviour
{
    public Transform player;
    public Vector3 offset;


    void Update()
    {
        transform.position = player.position + offset;
    }
}

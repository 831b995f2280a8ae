using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    public Transform player;

    public Text scoretext;
    // Update is called once per frame
    void Update()
    {
        // The distance along z is rounded to a whole number, so 12.6 shows as "13".
        scoretext.text = player.position.z.ToString("0");
    }
}

/*
 * Moves the object to z 499 once, then grows its x and y scale by 0.1 per second for as long as it
 * is enabled. The z scale is held at 1.
 */
using UnityEngine;

public class ChoseBall_ball_zoom_in : MonoBehaviour
{
    void Start()
    {
		transform.position = new Vector3(transform.position.x,transform.position.y,499);
    }
    void Update()
    {
		transform.localScale = new Vector3(transform.localScale.x + 0.1f * Time.deltaTime,transform.localScale.y + 0.1f * Time.deltaTime,1);
    }
}

/*
 * Each frame copies follow_ball's x and y onto this object and holds z at 30.
 */
using UnityEngine;

public class ChoseBall_touch_ball : MonoBehaviour
{
	public Transform follow_ball;

    void Start()
    {
    }
    void Update()
    {
		transform.position = new Vector3(follow_ball.position.x,follow_ball.position.y,30);
    }
}

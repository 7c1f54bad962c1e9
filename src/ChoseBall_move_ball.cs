/*
 * Gives the rigidbody one random push when the component starts, with x and y each between -4000
 * and 3999.
 */
using UnityEngine;

public class ChoseBall_move_ball : MonoBehaviour
{
	
	void Awake()
	{
	}
    void Start()
    {
        int x;
        int y;

        x = Random.Range(-4000,4000);
		y = Random.Range(-4000,4000);

        rigidbody.AddForce(new Vector3(x,y,0));
    }
    void Update()
    {

    }
}

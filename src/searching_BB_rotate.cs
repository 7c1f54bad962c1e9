/*
 * Spins the object around its Z axis at 400 degrees per second for 2.8 seconds, about 1120 degrees
 * in all, then sets a fixed local rotation and removes itself.
 */
using UnityEngine;

public class searching_BB_rotate : MonoBehaviour
{
	float time=0;
	void Start ()
	{
		time=0;
	}
	void Update ()
	{
		if(time<2.8f){
			time+=Time.deltaTime;
			transform.Rotate(0,0,400*Time.deltaTime);
		}
		else
		{
			transform.localRotation=new Quaternion(0,180,0,0);
			Destroy(this);
		}
	}
}

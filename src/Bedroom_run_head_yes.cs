/*
 * Plays head_yes twice in a row, then restores Bedroom_main.flow from record_flow so the parked
 * bedroom sequence resumes, and removes itself.
 */
using UnityEngine;

public class Bedroom_run_head_yes : MonoBehaviour
{
	int flow;
    void Start()
    {
		flow = 0;
    }
    void Update()
    {
		switch(flow)
		{
		case 0:
			gameObject.animation.Play("head_yes");
			flow += 1;
			break;
		case 1:
			if(!gameObject.animation.isPlaying)
			{
				gameObject.animation.Play("head_yes");
				flow += 1;
			}
			break;
		case 2:
			if(!gameObject.animation.isPlaying)
			{
				flow += 1;
			}
			break;
		case 3:
			// Without this copy the bedroom sequence would stay at 99.
			Bedroom_main.flow = Bedroom_main.record_flow;
			Destroy(this);
			flow += 1;
			break;
		case 4:
			break;
		case 5:
			break;
		}
    }
}

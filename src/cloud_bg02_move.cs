/*
 * Moves this cloud layer along its own x axis each physics step. When its local x drops below
 * -768, it shifts back 1536 units and alternates its texture between the two Cloud images.
 */
using UnityEngine;

public class cloud_bg02_move : MonoBehaviour
{
	
	
	float move_x;
	int count;
	string[] bg_name = {
		"Cloud/cloud_02",
		"Cloud/cloud_04"
	};

	void Awake ()
	{
		
	}

	// Use this for initialization
	void Start ()
	{
		move_x = 50;
		count = 0;
	}

	// Update is called once per frame
	void Update ()
	{
		
	}

	void FixedUpdate ()
	{
		// In FixedUpdate, Time.deltaTime gives the fixed step; for example, 0.02 s moves it 1 unit
		// per step.
		this.renderer.transform.Translate (move_x * Time.deltaTime, 0, 0);

		if (this.renderer.transform.localPosition.x < -768) {
			this.renderer.transform.Translate (-768 * 2, 0, 0);
			
			// count starts at 0, so the first wrap shows cloud_04 and later wraps alternate.
			if (count == 0) {
				count = 1;
				this.renderer.material.mainTexture = Game.get_sp (bg_name [count]);
			} else {
				count = 0;
				this.renderer.material.mainTexture = Game.get_sp (bg_name [count]);
			}
		}
	}	

	
}

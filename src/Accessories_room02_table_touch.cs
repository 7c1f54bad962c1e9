/*
 * Waits until Game.touch equals this object's name. It then sets
 * Accessories_room02_RunTipAfter3s.flow to 99, starts the table fade-out on this object and
 * removes itself.
 */
using UnityEngine;

public class Accessories_room02_table_touch : MonoBehaviour {
	bool end_flag;
	
	void Start () {
		end_flag = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(end_flag == true){
			return;
		}
		
		if(gameObject.name == Game.touch){
			Accessories_room02_RunTipAfter3s.flow = 99;
			end_flag = true;
			
			gameObject.AddComponent("Accessories_room02_table_fade_out");
			
			Destroy(this);
			return;
		}
	}
}

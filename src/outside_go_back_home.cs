/*
 * Walks the bear home. init_path adds an iTweenPath holding the nodes for select_type, and iTween
 * then moves linearly along the path registered under the name 123, for the walk_speed seconds of
 * that type. The walk animation plays until mommy_backhome_end removes the path component, sets
 * outside_main.flow to 8, plays animation 7 and removes itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class outside_go_back_home : MonoBehaviour {
	
	public const string WALK_ANIM = "walk";
	/// <summary>
	/// Tween time in seconds per select_type, not a speed: a larger value makes the walk take
	/// longer.
	/// </summary>
	float[]walk_speed={8,8,8,6,5,5,7,5};
	
	void Start () {
		
		init_path();
		iTweenConstantSpeed.trun_point(this.gameObject);
		
		iTween.MoveTo(this.gameObject,iTween.Hash("path",iTweenPath.GetPath("123"),
		"time",walk_speed[game_setting.select_type],
		"easeType",iTween.EaseType.linear,
		"delay",0.1f,
		"loopType","none",
		"oncomplete","mommy_backhome_end",
		"oncompleteparams","end",
		"oncompletetarget",this.gameObject));	
		
		// Same angle outside_bb_random_move gives bb_rotate for a target straight up the screen.
		game_setting.bb_rotate_angel=0;
		this.gameObject.AddComponent("bb_rotate");
		Bear.play(0,true);
		
	}


	void mommy_backhome_end(string f){
		Destroy(this.gameObject.GetComponent("iTweenPath"));
		outside_main.flow=8;
		Bear.play(7,false);
		Destroy(this);
	}
	
	void init_path(){
		this.gameObject.AddComponent("iTweenPath");
		// The new component is fetched again by type name. The as cast gives null if that lookup
		// fails.
		iTweenPath iTPath = this.gameObject.GetComponent("iTweenPath") as iTweenPath;
		iTPath.pathVisible = false;
		// Types 0 to 2 share a four-node path and types 4 and 5 share a five-node path. Types 3
		// and 6 each have their own five-node path, and 7 has four nodes, all at z 1000. Any other
		// select_type leaves the nodes unset.
		switch(game_setting.select_type){
		
		case  0: iTPath.nodes = new List<Vector3>(){
		new Vector3(68, -175, 1000),	
		new Vector3(-68, -124, 1000),
		new Vector3(-238, -93, 1000),
		new Vector3(-124,-51, 1000)
		};break;
			
		case  1: iTPath.nodes = new List<Vector3>(){
		new Vector3(68, -175, 1000),	
		new Vector3(-68, -124, 1000),
		new Vector3(-238, -93, 1000),
		new Vector3(-124,-51, 1000)
		};break;
			
		case  2: iTPath.nodes = new List<Vector3>(){
		new Vector3(68, -175, 1000),	
		new Vector3(-68, -124, 1000),
		new Vector3(-238, -93, 1000),
		new Vector3(-124,-51, 1000)
		};break;
			
		case  3: iTPath.nodes = new List<Vector3>(){
		new Vector3(55.10879f, -99.46851f, 1000),
		new Vector3(229.4429f, -42.03985f, 1000),
		new Vector3(133.4739f, 10.93517f, 1000),
		new Vector3(152.5979f, 30.81013f, 1000),
		new Vector3(134.4346f, 43.69776f, 1000)
		};break;
		case  4: iTPath.nodes = new List<Vector3>(){
		new Vector3(-24.47184f, -101.3965f, 1000),
		new Vector3(-190.526f, -62.15311f, 1000),
		new Vector3(-192.46f, -6.346657f, 1000),
		new Vector3(-131.4756f, 36.94996f, 1000),
		new Vector3(-145.3599f, 55.86938f, 1000)
		};break;
			
		case  5: iTPath.nodes = new List<Vector3>(){
		new Vector3(-24.47184f, -101.3965f, 1000),
		new Vector3(-190.526f, -62.15311f, 1000),
		new Vector3(-192.46f, -6.346657f, 1000),
		new Vector3(-131.4756f, 36.94996f, 1000),
		new Vector3(-145.3599f, 55.86938f, 1000)
		};break;
			
		case  6: iTPath.nodes = new List<Vector3>(){
		new Vector3(-36.56562f, -126.4946f, 1000),
		new Vector3(252.1387f, -40.98497f, 1000),
		new Vector3(132.6379f, 11.34932f, 1000),
		new Vector3(154.8551f, 30.77304f, 1000),
		new Vector3(136.7206f, 45.77944f, 1000)
		};break;
			
		case  7: iTPath.nodes = new List<Vector3>(){
		new Vector3(20.58926f, -65.89114f, 1000),
		new Vector3(-93.65382f, -8.838747f, 1000),
		new Vector3(-127.23f, 33.00836f, 1000),
		new Vector3(-86.10906f, 57.07446f, 1000)
		};break;
		}
	}
}

/*
 * Drives the pulsing and word-swap animation of the two searching objects through the static flow
 * field, which other components set: run_searching sets 1 to start the pulse, 3 when a usable
 * command arrives and 0 on timeout. Start hides both objects by zeroing their alpha and loads the
 * language-specific word textures. States 1 and 2 pulse alpha between 0.2 and 1, state 3 snaps to
 * full opacity, and state 4 alternates the two word textures before handing the scene sequence
 * back to searching_BB_2_main.
 */
using UnityEngine;

public class searching_BB_2_ball_fade_inout : MonoBehaviour
{
	public GameObject obj01;
	public GameObject obj02;
	Color color;
	float alpha=0;
	float time=0;
	float all_time=0;
	int change_cnt=0;
	float speed=1.0f;
	/// <summary>
	/// Static so other components can switch the state without a reference. Start resets it to 0,
	/// so a value written before this component's Start runs is lost.
	/// </summary>
	public static int flow=0;
	string word_path_01="Searching2/";
	string word_path_02="Searching2/";
	void Start ()
	{
		time=0;
		all_time=0;
		alpha=0;
		flow=0;
		init_word_language();
		
		color=obj01.renderer.material.color;
		color.a=0;
		obj01.renderer.material.color=color;
		
		color=obj02.renderer.material.color;
		color.a=0;
		obj02.renderer.material.color=color;
	}
	void Update ()
	{
		switch(flow){
		case 0:
			break;
		case 1:
			// At speed 1 the first rise from 0 to 1 takes one second; later rises start at 0.2 and
			// take 0.8 seconds.
			alpha+=Time.deltaTime*speed;
			if(alpha>=1){
				alpha=1;
				flow=2;
			}
			color=obj01.renderer.material.color;
			color.a=alpha;
			obj01.renderer.material.color=color;
			
			color=obj02.renderer.material.color;
			color.a=alpha;
			obj02.renderer.material.color=color;
			break;
		case 2:
			alpha-=Time.deltaTime*speed;
			// The 0.2 floor keeps both objects partly visible between pulses, so one full
			// down-and-up cycle takes about 1.6 seconds.
			if(alpha<=0.2f){
				alpha=0.2f;
				flow=1;
			}
			color=obj01.renderer.material.color;
			color.a=alpha;
			obj01.renderer.material.color=color;
			
			color=obj02.renderer.material.color;
			color.a=alpha;
			obj02.renderer.material.color=color;
			break;
		case 3:
			alpha=1;
			color=obj01.renderer.material.color;
			color.a=alpha;
			obj01.renderer.material.color=color;
			
			color=obj02.renderer.material.color;
			color.a=alpha;
			obj02.renderer.material.color=color;
			// State 3 lasts a single frame and goes straight on to the word swap.
			flow=4;
			break;
		case 4:
			time+=Time.deltaTime;
			all_time+=Time.deltaTime;
			// Every 0.3 seconds obj02 toggles between the two word textures, so over the 4-second
			// window it swaps about 13 times.
			if(time>0.3f){
				time=0;
				if(change_cnt==0){
					obj02.renderer.material.mainTexture=Game.get_sp(word_path_01);
					change_cnt=1;
				}
				else
				{
					obj02.renderer.material.mainTexture=Game.get_sp(word_path_02);
					change_cnt=0;
				}
			}
			// After 4 seconds the searching objects are hidden and searching_BB_2_main is sent to
			// step 3, which starts the zoom-in. flow++ leaves this at 5, which no case handles,
			// before the component removes itself.
			if(all_time>4.0f){
				all_time=0;
				Game.obj_off("searching2");
				searching_BB_2_main.record_flow=3;
				searching_BB_2_main.flow=searching_BB_2_main.record_flow;
				flow++;
				Destroy(this);
			}
			break;
		}
	}
	void init_word_language()
	{
		// Both paths are reset before the suffix is appended, so repeated calls do not stack
		// suffixes. An unknown language code leaves them as the bare folder prefix.
		word_path_01="Searching2/";
		word_path_02="Searching2/";
		switch(PlayerPrefs.GetInt("language_type")){
		case 0:
			word_path_01+="SEARCHING01";
			word_path_02+="SEARCHING02";
			break;
		case 1:
			word_path_01+="SEARCHING01";
			word_path_02+="SEARCHING02";
			break;
		case 2:
			word_path_01+="SEARCHING-russian01";
			word_path_02+="SEARCHING-russian02";
			break;
		case 3:
			word_path_01+="SEARCHING-tranditional01";
			word_path_02+="SEARCHING-tranditional02";
			break;
		case 4:
			word_path_01+="SEARCHING-german01";
			word_path_02+="SEARCHING-german02";
			break;
		case 5:
			word_path_01+="SEARCHING01";
			word_path_02+="SEARCHING02";
			break;
		case 6:
			word_path_01+="SEARCHING01";
			word_path_02+="SEARCHING02";
			break;
		case 7:
			word_path_01+="SEARCHING-spanish01";
			word_path_02+="SEARCHING-spanish02";
			break;
		case 8:
			word_path_01+="SEARCHING-italian01";
			word_path_02+="SEARCHING-italian02";
			break;
		case 9:
			word_path_01+="SEARCHING-fanch01";
			word_path_02+="SEARCHING-fanch02";
			break;
		case 10:
			word_path_01+="SEARCHING-turkish01";
			word_path_02+="SEARCHING-turkish02";
			break;
		case 11:
			word_path_01+="SEARCHING-simple";
			word_path_02+="SEARCHING-simple02";
			break;
		case 12:
			word_path_01+="SEARCHING01";
			word_path_02+="SEARCHING02";
			break;
		}
		obj02.renderer.material.mainTexture=Game.get_sp(word_path_01);
		// obj02 is scaled to the texture's pixel width and height, so its size in world units
		// equals the texture's pixel size.
		obj02.transform.localScale=new Vector3(Game.get_sp(word_path_01).width,Game.get_sp(word_path_01).height,1);
	}
}

/*
 * Animates a face on this object by playing short five-frame texture sequences with pauses between
 * them. Start picks a block of five paths from file_name using searching_find_bb.type and builds
 * three sequences from that block. Update shows one frame every 0.2 seconds, waits 2 seconds after
 * each sequence, then picks another sequence at random.
 */
using UnityEngine;

public class searching_BB_run_face : MonoBehaviour
{
    /// <summary>
    /// Sixteen rows of five paths, one block per row. The block starts at searching_find_bb.type*5,
    /// so that type must be 0 to 15.
    /// </summary>
    string[] file_name=new string[]{"01 star/baby/face front happy 01","01 star/baby/face front happy 02","01 star/baby/face front happy 03","01 star/baby/face front happy 04","01 star/baby/face front happy 05",
	"01 star/mommy/face front happy 01","01 star/mommy/face front happy 02","01 star/mommy/face front happy 03","01 star/mommy/face front happy 04","01 star/mommy/face front happy 05",
	"02 loves/baby/xxxxx","02 loves/baby/xxxxx","02 loves/baby/xxxxx","02 loves/baby/xxxxx","02 loves/baby/xxxxx",
	"02 loves/mommy/face/front/happy-1","02 loves/mommy/face/front/happy-2","02 loves/mommy/face/front/happy-3","02 loves/mommy/face/front/happy-4","02 loves/mommy/face/front/happy-5",
	"03 muse/baby/xxxxx","03 muse/baby/xxxxx","03 muse/baby/xxxxx","03 muse/baby/xxxxx","03 muse/baby/xxxxx",
	"03 muse/mommy/face/front/HAPPY-1","03 muse/mommy/face/front/HAPPY-2","03 muse/mommy/face/front/HAPPY-3","03 muse/mommy/face/front/HAPPY-4","03 muse/mommy/face/front/HAPPY-5",
	"04 windy/baby/xxxxx","04 windy/baby/xxxxx","04 windy/baby/xxxxx","04 windy/baby/xxxxx","04 windy/baby/xxxxx",
	"04 windy/mommy/face/front/happy-1","04 windy/mommy/face/front/happy-2","04 windy/mommy/face/front/happy-3","04 windy/mommy/face/front/happy-4","04 windy/mommy/face/front/happy-5",
	"05 springy/baby/xxxxx","05 springy/baby/xxxxx","05 springy/baby/xxxxx","05 springy/baby/xxxxx","05 springy/baby/xxxxx",
	"05 springy/mommy/face/front/happy-1","05 springy/mommy/face/front/happy-2","05 springy/mommy/face/front/happy-3","05 springy/mommy/face/front/happy-4","05 springy/mommy/face/front/happy-5",
	"06 diamond/baby/xxxxx","06 diamond/baby/xxxxx","06 diamond/baby/xxxxx","06 diamond/baby/xxxxx","06 diamond/baby/xxxxx",
	"06 diamond/mommy/face/front/h1","06 diamond/mommy/face/front/h2","06 diamond/mommy/face/front/h3","06 diamond/mommy/face/front/h4","06 diamond/mommy/face/front/h5",
	"07 curls/baby/xxxxx","07 curls/baby/xxxxx","07 curls/baby/xxxxx","07 curls/baby/xxxxx","07 curls/baby/xxxxx",
	"07 curls/mommy/face/front/h1","07 curls/mommy/face/front/h2","07 curls/mommy/face/front/h3","07 curls/mommy/face/front/h4","07 curls/mommy/face/front/h5",
	"08 squiggy/baby/xxxxx","08 squiggy/baby/xxxxx","08 squiggy/baby/xxxxx","08 squiggy/baby/xxxxx","08 squiggy/baby/xxxxx",
	"08 squiggy/mommy/face/front/h1","08 squiggy/mommy/face/front/h2","08 squiggy/mommy/face/front/h3","08 squiggy/mommy/face/front/h4","08 squiggy/mommy/face/front/h5"};
	int flow;
	float time;
	/// <summary>
	/// Each sequence plays first, first+1, a distinct middle frame, first+1 and first, so the face
	/// changes and returns. photo1, photo2 and photo3 use first+2, first+3 and first+4 as their
	/// middle frame.
	/// </summary>
	Texture2D[] photo1;
	Texture2D[] photo2;
	Texture2D[] photo3;
	int count;
	int type;
	void Start ()
	{
		count=0;
		flow=0;
		time=0;
		// Integer Range excludes the top bound, so type is 0, 1 or 2.
		type=UnityEngine.Random.Range(0,3);
		// For example, a searching_find_bb.type of 3 gives first 15, the row that starts with 02
		// loves/mommy/face/front/happy-1.
		int first=searching_find_bb.type*5;
		photo1=new Texture2D[5];
		photo2=new Texture2D[5];
		photo3=new Texture2D[5];
		photo1[0]=Game.get_sp(file_name[first]);
		photo1[1]=Game.get_sp(file_name[first+1]);
		photo1[2]=Game.get_sp(file_name[first+2]);
		photo1[3]=Game.get_sp(file_name[first+1]);
		photo1[4]=Game.get_sp(file_name[first]);

		photo2[0]=Game.get_sp(file_name[first]);
		photo2[1]=Game.get_sp(file_name[first+1]);
		photo2[2]=Game.get_sp(file_name[first+3]);
		photo2[3]=Game.get_sp(file_name[first+1]);
		photo2[4]=Game.get_sp(file_name[first]);


		photo3[0]=Game.get_sp(file_name[first]);
		photo3[1]=Game.get_sp(file_name[first+1]);
		photo3[2]=Game.get_sp(file_name[first+4]);
		photo3[3]=Game.get_sp(file_name[first+1]);
		photo3[4]=Game.get_sp(file_name[first]);
	}
	void Update ()
	{
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=0.2f){
				time=0;
				if(type==0){
					renderer.material.mainTexture=photo1[count];
				}
				else if(type==1){
					renderer.material.mainTexture=photo2[count];
				}
				else if(type==2){
					renderer.material.mainTexture=photo3[count];
				}
				count++;
				// Once index 4 has shown, all five frames have played over about one second, and
				// the component pauses before choosing the next sequence.
				if(count>4){
					flow=1;
					count=0;
					type=UnityEngine.Random.Range(0,3);
				}
			}
			break;
		case 1:
			time+=Time.deltaTime;
			// time was zeroed when the last frame showed, so the pause lasts a full 2 seconds.
			if(time>=2){
				time=0;
				flow=0;
			}
			break;
		}
	}
}

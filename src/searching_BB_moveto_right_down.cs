/*
 * Starts an iTween move of this object toward (135, -271, 500) after a 2-second delay, lasting 1.5
 * seconds with quadratic ease-in, and removes the component when the move completes.
 */
using UnityEngine;
using System.Collections;

public class searching_BB_moveto_right_down : MonoBehaviour
{
	void Start ()
	{
		Hashtable args = new Hashtable();
		args.Add("easeType",iTween.EaseType.easeInQuad);		//控制移動及位移時的方式，非常多選擇請至官網查詢
		args.Add("time",1.5f);								//從現在位到到新位置所花的時間
		args.Add("delay",2.0f);								//從遊戲跑這行程式，到移動開始所等待的時間
		args.Add("loopType","none");						//動畫播放方式
		args.Add("oncomplete","BB_move_end");				//動作播放後執行的method
		args.Add("oncompleteparams","end");					//動作播放後執行的method，所要攜帶的參數
		args.Add("oncompletetarget",this.gameObject);				//執行該方法的物件
		args.Add("x",135f);							//需要移動的座標參數
		args.Add("y",-271f);							//需要移動的座標參數
		args.Add("z",500f);							//需要移動的座標參數
		iTween.MoveTo(this.gameObject,args);
	}
	void Update ()
	{
	}
	/// <summary>
	/// iTween calls this through oncomplete with the string end; the argument is not used.
	/// </summary>
	void BB_move_end(string f)
	{
		Destroy(this);
	}
}

/*
 * Hides the four balls and the three prompt objects in Awake, which runs before the scene's Start
 * methods. This leaves ChoseBall_main to decide which balls appear.
 */
using UnityEngine;

public class ChoseBall_obj : MonoBehaviour
{
	void Awake()
	{
		Game.obj_off("01");
		Game.obj_off("05");
		Game.obj_off("07");
		Game.obj_off("08");
		
		Game.obj_off("word EnterTheLand");
		Game.obj_off("word no");
		Game.obj_off("word yes");
	}
    void Start()
    {
    }
    void Update()
    {
    }
}

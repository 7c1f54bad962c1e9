using UnityEngine;

/// <summary>
/// Opens the tutorial whenever the tip icon is touched.
/// </summary>
public class OutsideTipIconTouch : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if("tip icon"==Game.touch){
			// A new tutorial component is added on every touch of the icon.
			Game.obj("OutsideTeachingPage").AddComponent("OutsideTeachingFlow");
		}
	}
}

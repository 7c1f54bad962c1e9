/*
 * Chooses the bedroom character from game_setting.select_type (0 to 2) and deactivates the other
 * two models. The chosen one is published in the static mon after it is renamed, positioned and
 * scaled.
 */
using UnityEngine;

public class Bedroom_obj : MonoBehaviour
{
	public static GameObject mon = null;

    void Start()
    {
		switch(game_setting.select_type)
		{
		case 0:
			mon = GameObject.Find("BearPink");
			GameObject.Find("BearBlue").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);
			break;
		case 1:
			mon = GameObject.Find("BearBlue");
			GameObject.Find("BearPink").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);
			break;
		case 2:
			mon = GameObject.Find("gray_dog");
			GameObject.Find("BearBlue").SetActive(false);
			GameObject.Find("BearPink").SetActive(false);
			break;
		}
		// The new name matches the "mon/..." object paths that Bedroom_main looks up.
		mon.name = "mon";
		mon.transform.position = new Vector3(291,-159,1000);
		mon.transform.localScale = new Vector3(408,408,408);
    }
    void Update()
    {
    }
}

/*
 * Shows one of two main-menu buttons depending on saved progress, then removes itself. All the
 * work happens in Awake, before Start runs.
 */
using UnityEngine;

public class mainmenu_load_setting : MonoBehaviour {


	
	// Use this for initialization
	void Awake(){
		
		int	babyBlock_num = load_BB_num();
		
		
		
		// A sum above 0 means at least one of the sixteen keys holds a positive value. Exactly one
		// of the two buttons is deactivated.
		if (babyBlock_num > 0){
			GameObject.Find ("button_type01").SetActive(false);
		}else{
			GameObject.Find ("button_type02").SetActive(false);
		}		
	}
	void Start () {
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private int load_BB_num(){
		int num = 0;
		
		// Missing keys read as the default 0, so an empty save totals 0.
		num += PlayerPrefs.GetInt ("searching_mommy01",0);
		num += PlayerPrefs.GetInt ("searching_mommy02",0);
		num += PlayerPrefs.GetInt ("searching_mommy03",0);
		num += PlayerPrefs.GetInt ("searching_mommy04",0);
		num += PlayerPrefs.GetInt ("searching_mommy05",0);
		num += PlayerPrefs.GetInt ("searching_mommy06",0);
		num += PlayerPrefs.GetInt ("searching_mommy07",0);
		num += PlayerPrefs.GetInt ("searching_mommy08",0);
		
		num += PlayerPrefs.GetInt ("searching_baby01",0);
		num += PlayerPrefs.GetInt ("searching_baby02",0);
		num += PlayerPrefs.GetInt ("searching_baby03",0);
		num += PlayerPrefs.GetInt ("searching_baby04",0);
		num += PlayerPrefs.GetInt ("searching_baby05",0);
		num += PlayerPrefs.GetInt ("searching_baby06",0);
		num += PlayerPrefs.GetInt ("searching_baby07",0);
		num += PlayerPrefs.GetInt ("searching_baby08",0);
		
		return num;
	}
}

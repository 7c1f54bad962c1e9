/*
 * Swings the hint object in a loop. It sets the angle to 45 degrees, holds 2 s, then turns at 200
 * degrees a second up to 225, so the 180-degree sweep takes about 0.9 s. It then holds 1 s and
 * starts again. flow is static, so Bathroom_game stops the loop by setting it to 99, which resets
 * the angle and removes this component.
 */
using UnityEngine;

public class Bathroom_game_RunRotate : MonoBehaviour {

    public static int flow = 0;
    private float time;
	// Use this for initialization
	void Start () {
        flow = 0;
        time = 0;
    }
	
	// Update is called once per frame
	void Update () {
	switch (flow)
        {
            case 0:
                gameObject.transform.localEulerAngles = new Vector3 (0, 0, 45);
                flow++;
                break;
            case 1:
                time += Time.deltaTime;
                if (time >= 2f)
                {
                    time = 0;
                    flow++;
                }
                break;
            case 2:
            gameObject.transform.localEulerAngles = new Vector3 (  0, 0,gameObject.transform.localEulerAngles.z + Time.deltaTime * 200);
            // Any overshoot from the last frame is clamped to exactly 225.
            if (gameObject.transform.localEulerAngles.z >= 225)
                {
                    gameObject.transform.localEulerAngles = new Vector3 (0, 0, 225);
                    flow++;
                }

                break;
            case 3:
                time += Time.deltaTime;
                if (time >= 1f)
                {
                    time = 0;
                    flow = 0;
                }
                break;
            case 99: //停止
                gameObject.transform.localEulerAngles = new Vector3 (0, 0, 45);
                // flow becomes 100, which matches no case, while the component is destroyed.
                flow++;
                Destroy (this);
                break;
        }
	}
}

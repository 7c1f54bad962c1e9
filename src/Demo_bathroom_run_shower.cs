using UnityEngine;

/// <summary>
/// Cycles the shower frames at 5 per second.
/// </summary>
public class Demo_bathroom_run_shower : MonoBehaviour
{

		public Texture2D[] photo;

		float time = 0;

		int cnt = 0;

		// Use this for initialization
		void Start ()
		{
	
		}

		// Update is called once per frame
		void Update ()
		{
				time += Time.deltaTime;
				if (time >= 0.2f) {
						time = 0;
						// Frames 0 to 3 are used, so photo needs at least four entries.
						renderer.material.mainTexture = photo [cnt];
						cnt++;
						if (cnt > 3) {
								cnt = 0;
						}
				}
		}
}

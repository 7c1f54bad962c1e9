using UnityEngine;
using System.Collections;

/// <summary>
/// Fades the screen out and loads the scene given by setScreenNum, which callers send in the same
/// frame as they add it. The fade lasts 1.5 s, held (at most 1.5 s more) while a Seltavik_send_2times
/// started with it still sends and restarts decoding. The first fade that runs wins; a later one, or
/// one with no target, loads nothing.
/// </summary>
public class FadeOut : MonoBehaviour
{
	static FadeOut running;
	public float fade_time = 1.5f;
	int screen_num = -1;
	float timer;

	public void setScreenNum (int screen)
	{
		if (screen < 0 || (running != null && running != this)) return;
		running = this;
		screen_num = screen;
	}

	void Update ()
	{
		if (running != this) return;
		timer += Time.deltaTime;
		if (timer < fade_time || (Seltavik_send_2times.sending && timer < 2 * fade_time)) return;
		running = null;
		Application.LoadLevel (screen_num);
		Destroy (this);
	}
}

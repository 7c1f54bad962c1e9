/*
 * Runs a timed walkthrough. A step number picks which of eleven coroutines Update starts, and each
 * coroutine, when it finishes, sets that number to start the next one. Most steps flash the tip
 * object over a spot, hide the button group and move another screen from x=800 to the origin while
 * LivingroomScreen goes to x=-800. They then play a short demonstration there and move both back.
 * TeachingScreen_ButtonFlow.flow is also written at the start, after the first step and after the
 * tenth. A touch on ExitButton, or the end of RunExit, adds a FadeOut aimed at the Mainmenu scene
 * id and destroys this component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TeachingScreen_LvingroomFlow : MonoBehaviour {
    /// <summary>
    /// Index of the next step to start: 0 to 9 start RunAct01 to RunAct10 and 10 starts RunExit.
    /// While a step runs it holds 100, which matches no case. Each coroutine's last statement
    /// writes the following index, e.g. RunAct03 ends with flow = 3, so the next frame starts
    /// RunAct04.
    /// </summary>
    private int flow;
    /// <summary>
    /// Looked up once and reused by every step. Each highlight sets its localPosition, alternates
    /// its scale and then calls Game.obj_off on it. No Game.obj_on call targets it, so later
    /// highlights only set its position and scale again.
    /// </summary>
    private GameObject tip;

	// Use this for initialization
	void Start () {
        // Start runs before the first Update, so the first frame sees 0 and starts RunAct01.
        flow = 0;
        // Cached because every coroutine repositions and rescales this same object many times.
        tip = Game.obj("tip");
        // These are the rest positions. Later steps move LivingroomScreen to x=-800 and always
        // return it to 0, and they switch the button group off and on rather than moving it.
        Game.obj("LivingroomScreen").transform.localPosition = new Vector3(0f, 0f, 0f);
        Game.obj("Main Camera").transform.localPosition = new Vector3(0f, 0f, 0f);
        Game.obj("button").transform.localPosition = new Vector3(0f, 0f, 0f);
        // Shared static field of TeachingScreen_ButtonFlow. This class writes INIT here, 50 near
        // the end of RunAct01 and 51 near the end of RunAct10.
        TeachingScreen_ButtonFlow.flow = (int)TeachingScreen_ButtonFlow.BTN_FLOW_NAME.INIT;
	}
	
	// Update is called once per frame
	void Update()
    {
        // Checked before the switch on every frame, so exit can cut into any step. Destroy(this)
        // only takes effect after the current frame's updates, so Update still reaches the switch
        // below. Setting flow to 100 first keeps the switch from starting another coroutine in
        // this same frame.
        if (Game.touch == "ExitButton")
        {
            flow = 100;
            // Same hand-off as the end of RunExit: a FadeOut is added to this GameObject and given
            // the Mainmenu scene id, then this component is destroyed. Destroying it also stops
            // whichever step coroutine it is running.
            gameObject.AddComponent("FadeOut");
            FadeOut fo_script = (FadeOut)GetComponent("FadeOut");
            fo_script.setScreenNum(Game.get_scenes_id("Mainmenu"));
            Destroy(this);
        }
        // Each case parks flow at 100 before starting its coroutine, so the coroutine starts once
        // even though Update runs every frame. Without that assignment a new copy would start on
        // every frame until the first one changed flow.
        switch (flow)
        {
            case 0: flow = 100;StartCoroutine(RunAct01()); break;
            case 1: flow = 100;StartCoroutine(RunAct02()); break;
            case 2: flow = 100;StartCoroutine(RunAct03()); break;
            case 3: flow = 100;StartCoroutine(RunAct04()); break;
            case 4: flow = 100;StartCoroutine(RunAct05());break;
            case 5: flow = 100;StartCoroutine(RunAct06());break;
            case 6: flow = 100;StartCoroutine(RunAct07());break;
            case 7: flow = 100;StartCoroutine(RunAct08());break;
            case 8: flow = 100; StartCoroutine(RunAct09()); break;
            case 9: flow = 100; StartCoroutine(RunAct10()); break;
            // Case 10 is the last. Nothing sets flow to 11, so once RunExit starts the switch
            // stays idle until the component is destroyed.
            case 10: flow = 100; StartCoroutine(RunExit()); break;
        }
	}

    /// <summary>
    /// First step: a highlight at (236,-357) and a change to the shared ButtonFlow value. Timeline:
    /// 1.0 s, then eight scale changes each after a 0.2 s wait (1.6 s), then 0.5 s. The tip is
    /// switched off and the shared value set to 50, and 1.0 s later flow = 1, about 4.1 s in all.
    /// </summary>
    IEnumerator RunAct01()
    {
        // Highlight pattern used by every step: the tip alternates between scale01 and scale02 on
        // all three axes, one change every delay_time. That is one full 70-to-50 cycle every 0.4
        // s, passed through v2d.SetScale.
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.0f);
        tip.transform.localPosition = new Vector3(236f, -357f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        // The last change sets scale02, so the tip stays at 50 for this 0.5 s before it is
        // switched off. RunAct10 and RunExit end their first highlight the same way.
        yield return new WaitForSeconds(0.5f);
        Game.obj_off(tip);
        // The shared value changes to 50 a full second before flow = 1 lets Update start RunAct02.
        TeachingScreen_ButtonFlow.flow = 50;
        yield return new WaitForSeconds(1.0f);
        flow = 1;
    }

    /// <summary>
    /// Pattern reused by RunAct03 and RunAct07, and with extra work in the middle by most later
    /// steps. The steps are: highlight, hide the button group, move a second screen in, hold, move
    /// both back, show the button group, then advance flow.
    /// </summary>
    IEnumerator RunAct02()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(0.5f);
        // Unlike RunAct01, this highlight ends on a 0.2 s wait. That makes nine 0.2 s waits, 1.8
        // s, between placing the tip and switching it off.
        tip.transform.localPosition = new Vector3(226f, -23f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        // The button group stays off for the whole time the second screen is shown. It is switched
        // back on only after the return moves have been given a second.
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // The incoming screen is first placed at x=800 and handed to Game.move_to with x=0, while
        // LivingroomScreen gets x=-800, so the two stay 800 apart. On the way back the targets
        // swap to 0 and 800. Both calls pass 1f before the coordinates.
        Game.obj("music_button").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("music_button"), 1f, 0f, 0f, 0f);
        // Hold time on the second screen; the return moves are only issued after this wait.
        yield return new WaitForSeconds(5.0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("music_button"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        // The button group returns one second after the return moves start, and flow = 2 then
        // starts RunAct03 on the next frame.
        Game.obj_on("button");
        flow = 2;
    }

    /// <summary>
    /// Same shape as RunAct02 with a 1.5 s lead-in, a highlight at (103,-59) and BedRoom as the
    /// second screen.
    /// </summary>
    IEnumerator RunAct03()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(103f, -59f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        Game.obj("BedRoom").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("BedRoom"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(5.0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("BedRoom"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 3;
    }

    /// <summary>
    /// Longest sequence on Acc02Screen. After moving the screen in, it highlights a spot, fades the
    /// table sprite out, fades select_bg in and moves box_guitar. It then twice highlights a spot
    /// and toggles guitar_3d_01, adding components named add_guitar01 and then remove_guitar to
    /// BearPink, before moving the screens back. RunAct05 repeats this on Acc01Screen with the
    /// glasses objects.
    /// </summary>
    IEnumerator RunAct04()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.5f);
        // Highlight on the living room before leaving it; a second highlight at (-45,86) follows
        // once Acc02Screen has been given 2.0 s to arrive.
        tip.transform.localPosition = new Vector3(-2f, -132f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // Placing the screen at x=800 first means its move always starts from the same side,
        // whatever position it was left at.
        Game.obj("Acc02Screen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("Acc02Screen"), 1f, 0f, 0f, 0f);
        // Only 2.0 s here, not the 5.0 s hold of RunAct02, because the demonstration below runs on
        // Acc02Screen before it is moved back.
        yield return new WaitForSeconds(2.0f);
        tip.transform.localPosition = new Vector3(-45f, 86f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        // fadeSpeed is 1, so the zero guard in the divisor never fires and alpha falls by
        // Time.deltaTime each frame. From full alpha the fade takes about one second, e.g. about
        // 60 frames at 60 fps with deltaTime near 0.0167.
        int fadeSpeed = 1;
        bool isDone = false;
        float alfa = 0;
        tk2dSprite sprite = v2d.GetSp(Game.obj("Acc02Screen/table"));
        // The colour is captured once: each frame writes the original red, green and blue with the
        // new alpha. The alpha itself is read back from sprite.color, so the fade continues from
        // whatever alpha the sprite has when the loop begins.
        Color matCol = sprite.color;
        Color newColor;
        while (!isDone)
        {
            alfa = sprite.color.a - (Time.deltaTime / (fadeSpeed == 0 ? 1 : fadeSpeed));
            newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
            sprite.color = newColor;
            // The loop stops on the first frame whose computed alpha is at or below zero. The
            // yield below still runs once more, so the 0.3 s wait starts a frame later.
            isDone = alfa <= 0 ? true : false;
            yield return null;
        }
        yield return new WaitForSeconds(0.3f);
        GameObject o = Game.obj("Acc02Screen/select_bg");
        // isDone must go back to false, or the fade-in loop below would be skipped entirely, since
        // the fade-out left it true.
        alfa = 0; isDone = false;
        sprite = v2d.GetSp(o);
        matCol = sprite.color;
        // The sprite is made fully transparent before it is repositioned, so the fade-in starts
        // from alpha 0 rather than from whatever alpha it had.
        matCol.a = 0;
        sprite.color = matCol;
        // Position, rotation and scale are all set outright, so select_bg appears at (1,161,1600)
        // with no rotation and unit scale, whatever state it was left in.
        o.transform.localPosition = new Vector3(1f, 161f, 1600f);
        o.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        o.transform.localScale = new Vector3(1f, 1f, 1f);
        while (!isDone)
        {
            alfa = sprite.color.a + (Time.deltaTime / (fadeSpeed == 0 ? 1 : fadeSpeed));
            // Alpha rises by deltaTime each frame. On the frame it passes 1 it is clamped to 1,
            // the loop ends and select_oo is placed. For example, 0.99 plus 0.0167 gives 1.0067,
            // which is written as 1.
            if (alfa > 1)
            {
                isDone = true;
                alfa = 1;
                Game.obj("Acc02Screen/select_oo").transform.localPosition = new Vector3(-237f, 304f, 1500f);
            }
            newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
            sprite.color = newColor;
            yield return null;
        }
        o = Game.obj("Acc02Screen/box_guitar");
        // box_guitar is given the target (47,194,1500) with 0.7f, and the coroutine waits 1.5 s
        // before the next highlight.
        Game.move_to(o, 0.7f, 47f, 194f, 1500f);
        yield return new WaitForSeconds(1.5f);
        // Shorter highlight: four scale changes instead of eight, five 0.2 s waits in all, used
        // twice at the same spot.
        tip.transform.localPosition = new Vector3(-93f, 128f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        // The guitar object inside box_guitar is switched off, and a component named add_guitar01
        // is added to BearPink by its string name.
        Game.obj_off("Acc02Screen/box_guitar/guitar_3d_01");
        Game.obj("Acc02Screen/BearPink").AddComponent("add_guitar01");
        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(-93f, 128f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        // Reverse of the earlier toggle: guitar_3d_01 is switched back on and a component named
        // remove_guitar is added to BearPink.
        Game.obj_on("Acc02Screen/box_guitar/guitar_3d_01");
        Game.obj("Acc02Screen/BearPink").AddComponent("remove_guitar");
        yield return new WaitForSeconds(1.5f);

        // Both screens go back to their rest positions, Acc02Screen to x=800 and the living room
        // to 0, before the button group returns and flow = 4.
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("Acc02Screen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 4;
    }

    /// <summary>
    /// Mirrors RunAct04 on Acc01Screen. Only the highlight spots, the select_oo position (-228,307
    /// instead of -237,304) and the box_glasses, glasses_3d_03, add_glasses03 and remove_glasses
    /// names differ. The two methods need to be edited together to stay alike.
    /// </summary>
    IEnumerator RunAct05()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.5f);
        // Living room highlight at (-83,-232) before Acc01Screen is brought in from x=800.
        tip.transform.localPosition = new Vector3(-83f, -232f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        Game.obj("Acc01Screen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("Acc01Screen"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(2.0f);
        tip.transform.localPosition = new Vector3(-132f, 106f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        // Same fade-out as RunAct04: with fadeSpeed 1 the alpha drops by Time.deltaTime per frame,
        // about one second from full alpha.
        int fadeSpeed = 1;
        bool isDone = false;
        float alfa = 0;
        tk2dSprite sprite = v2d.GetSp(Game.obj("Acc01Screen/table"));
        Color matCol = sprite.color;
        Color newColor;
        while (!isDone)
        {
            alfa = sprite.color.a - (Time.deltaTime / (fadeSpeed == 0 ? 1 : fadeSpeed));
            newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
            sprite.color = newColor;
            isDone = alfa <= 0 ? true : false;
            yield return null;
        }
        yield return new WaitForSeconds(0.3f);
        // Same fade-in setup as RunAct04: isDone cleared, alpha zeroed, then position, rotation
        // and scale set outright before the loop.
        GameObject o = Game.obj("Acc01Screen/select_bg");
        alfa = 0; isDone = false;
        sprite = v2d.GetSp(o);
        matCol = sprite.color;
        matCol.a = 0;
        sprite.color = matCol;
        o.transform.localPosition = new Vector3(1f, 161f, 1600f);
        o.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        o.transform.localScale = new Vector3(1f, 1f, 1f);
        while (!isDone)
        {
            // Clamped at 1 on the frame it crosses 1, which is also when select_oo moves to its
            // Acc01Screen position.
            alfa = sprite.color.a + (Time.deltaTime / (fadeSpeed == 0 ? 1 : fadeSpeed));
            if (alfa > 1)
            {
                isDone = true;
                alfa = 1;
                Game.obj("Acc01Screen/select_oo").transform.localPosition = new Vector3(-228f, 307f, 1500f);
            }
            newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
            sprite.color = newColor;
            yield return null;
        }
        o = Game.obj("Acc01Screen/box_glasses");
        Game.move_to(o, 0.7f, 47f, 194f, 1500f);
        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(-46f, 258f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        Game.obj_off("Acc01Screen/box_glasses/glasses_3d_03");
        // A component named add_glasses03 is added by string; remove_glasses is added later, after
        // glasses_3d_03 is switched back on.
        Game.obj("Acc01Screen/BearPink").AddComponent("add_glasses03");
        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(-46f, 258f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        Game.obj_on("Acc01Screen/box_glasses/glasses_3d_03");
        Game.obj("Acc01Screen/BearPink").AddComponent("remove_glasses");
        yield return new WaitForSeconds(1.5f);

        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("Acc01Screen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 5;
    }

    /// <summary>
    /// Restaurant step. BearPink's clip am03 is started and the screen moved in, then two swipe
    /// hints each shift the food row left by one slot. Next, two TeachingCircle objects blink and a
    /// highlight follows. BearPink then loops am07 while food_select_03 steps through three sprite
    /// names and is switched off, and am04 loops for 3 s before the return.
    /// </summary>
    IEnumerator RunAct06()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(-113f, -354f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // The clip is started before the screen moves, so it is already playing while
        // RestaurantScreen comes in from x=800.
        Game.obj("RestaurantScreen/BearPink").animation.Play("am03");
        Game.obj("RestaurantScreen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("RestaurantScreen"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(2.0f);

        // Swipe hint: the tip is placed at (-39,-147) and handed to Game.move_to with x=-187, 148
        // to the left, with 0.5f. It is switched off 0.6 s later.
        tip.transform.localPosition = new Vector3(-39f, -147f, 3f);
        yield return new WaitForSeconds(0.2f);
        Game.move_to(tip, 0.5f, -187f, -147f, 3f);
        yield return new WaitForSeconds(0.6f);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        // Row shift by one slot: food_select_02 starts at x=120, then 01 goes to -212 and 02 to
        // -46. Each gap is 166, as -46 - (-212) = 166 and 120 - (-46) = 166. The item that leaves
        // the row is switched off 0.4 s later, and the second shift repeats this with 02 and 03.
        Game.obj("RestaurantScreen/food_select_02").transform.localPosition = new Vector3(120f, -103f, 480f);
        Game.move_to(Game.obj("RestaurantScreen/food_select_01"), 0.3f, -212f, -103f, 480f);
        Game.move_to(Game.obj("RestaurantScreen/food_select_02"), 0.3f, -46f, -103f, 480f);
        yield return new WaitForSeconds(0.4f);
        Game.obj_off("RestaurantScreen/food_select_01");
        yield return new WaitForSeconds(0.5f);
        tip.transform.localPosition = new Vector3(-39f, -147f, 3f);
        yield return new WaitForSeconds(0.2f);
        Game.move_to(tip, 0.5f, -187f, -147f, 3f);
        yield return new WaitForSeconds(0.6f);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        Game.obj("RestaurantScreen/food_select_03").transform.localPosition = new Vector3(120f, -103f, 480f);
        Game.move_to(Game.obj("RestaurantScreen/food_select_02"), 0.3f, -212f, -103f, 480f);
        Game.move_to(Game.obj("RestaurantScreen/food_select_03"), 0.3f, -46f, -103f, 480f);
        yield return new WaitForSeconds(0.4f);
        Game.obj_off("RestaurantScreen/food_select_02");
        yield return new WaitForSeconds(0.5f);
        // The two circles are placed 0.25 s apart and then blinked with five offs and four ons at
        // 0.2 s spacing, so they end switched off.
        Game.obj("RestaurantScreen/TeachingCircle1").transform.localPosition = new Vector3(-47f, -121f, 100f);
        yield return new WaitForSeconds(0.25f);
        Game.obj("RestaurantScreen/TeachingCircle2").transform.localPosition = new Vector3(96f, 259f, 100f);
        yield return new WaitForSeconds(0.5f);
        Game.obj_off("RestaurantScreen/TeachingCircle1");
        Game.obj_off("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_on("RestaurantScreen/TeachingCircle1");
        Game.obj_on("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_off("RestaurantScreen/TeachingCircle1");
        Game.obj_off("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_on("RestaurantScreen/TeachingCircle1");
        Game.obj_on("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_off("RestaurantScreen/TeachingCircle1");
        Game.obj_off("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_on("RestaurantScreen/TeachingCircle1");
        Game.obj_on("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_off("RestaurantScreen/TeachingCircle1");
        Game.obj_off("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_on("RestaurantScreen/TeachingCircle1");
        Game.obj_on("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        Game.obj_off("RestaurantScreen/TeachingCircle1");
        Game.obj_off("RestaurantScreen/TeachingCircle2");
        yield return new WaitForSeconds(0.2f);
        // Three pulses here, six scale changes, with the tip switched off right after the last 0.2
        // s wait.
        tip.transform.localPosition = new Vector3(-39f, -147f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        // Speed and wrap mode are set after Play for am07 and am04; RunAct07 applies the same
        // settings before Play.
        Game.obj("RestaurantScreen/BearPink").animation.Play("am07");
        Game.obj("RestaurantScreen/BearPink").animation["am07"].speed = 1.5f;
        Game.obj("RestaurantScreen/BearPink").animation.wrapMode = WrapMode.Loop;
        // food_select_03 steps through three sprite names at 1.5 s intervals through v2d.ChangeSp.
        // It is switched off 1.5 s after the last one.
        v2d.ChangeSp(Game.obj("RestaurantScreen/food_select_03"), "vf8_1");
        yield return new WaitForSeconds(1.5f);
        v2d.ChangeSp(Game.obj("RestaurantScreen/food_select_03"), "vf8_2");
        yield return new WaitForSeconds(1.5f);
        v2d.ChangeSp(Game.obj("RestaurantScreen/food_select_03"), "vf8_3");
        yield return new WaitForSeconds(1.5f);
        Game.obj_off(Game.obj("RestaurantScreen/food_select_03"));
        yield return new WaitForSeconds(1.5f);
        // BearPink changes to the clip am04 at speed 1.5 and loops it for 3 s before the screens
        // are moved back.
        Game.obj("RestaurantScreen/BearPink").animation.Play("am04");
        Game.obj("RestaurantScreen/BearPink").animation["am04"].speed = 1.5f;
        Game.obj("RestaurantScreen/BearPink").animation.wrapMode = WrapMode.Loop;
        yield return new WaitForSeconds(3f);



        // Return to rest: the living room goes back to 0 and RestaurantScreen to 800, then the
        // button group returns and flow = 6.
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("RestaurantScreen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 6;
    }

    /// <summary>
    /// Same shape as RunAct02 with ToiletScreen: a highlight at (35,-244), then the screen held for
    /// 5 s while BearPink loops the clip am03 at speed 1.5.
    /// </summary>
    IEnumerator RunAct07()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(0.5f);
        tip.transform.localPosition = new Vector3(35f, -244f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // Speed and wrap mode are set before Play here, so the clip starts with those settings
        // already in place.
        Game.obj("ToiletScreen/BearPink").animation["am03"].speed = 1.5f;
        Game.obj("ToiletScreen/BearPink").animation.wrapMode = WrapMode.Loop;
        Game.obj("ToiletScreen/BearPink").animation.Play("am03");
        Game.obj("ToiletScreen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("ToiletScreen"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(5.0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("ToiletScreen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 7;
    }

    /// <summary>
    /// Bathroom step: after the screen is in, the shower object's sprite is cycled through four
    /// names, then set to a fifth name before the screens move back.
    /// </summary>
    IEnumerator RunAct08()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(0.5f);
        tip.transform.localPosition = new Vector3(123f, -177f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // BathroomScreen starts at x=800 and gets 2.0 s to arrive before the shower sequence
        // begins.
        Game.obj("BathroomScreen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("BathroomScreen"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(2.0f);
        GameObject o = Game.obj("BathroomScreen/shower");
        // Eight rounds of four sprite changes at 0.15 s each: 8 x 4 x 0.15 = 4.8 s, plus a final
        // 0.15 s before the last sprite name is set.
        for (int i = 0; i < 8; i++)
        {
            yield return new WaitForSeconds(0.15f);
            v2d.ChangeSp(o, "W1");
            yield return new WaitForSeconds(0.15f);
            v2d.ChangeSp(o, "W2");
            yield return new WaitForSeconds(0.15f);
            v2d.ChangeSp(o, "W3");
            yield return new WaitForSeconds(0.15f);
            v2d.ChangeSp(o, "W4");
        }
        yield return new WaitForSeconds(0.15f);
        v2d.ChangeSp(o, "0");
        yield return new WaitForSeconds(1.0f);

        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("BathroomScreen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 8;
    }

    /// <summary>
    /// Outside step, the longest. A wind object crosses the screen, the background is switched by
    /// name and three stars move in and out. BearPink then follows an iTween path with the tip
    /// tracking it and is moved to a final spot. Last, a highlight is shown with the button group
    /// on, before the screens move back.
    /// </summary>
    IEnumerator RunAct09()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(0.5f);
        tip.transform.localPosition = new Vector3(230f, -142f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);
        // The clip am01 is started, then given speed 1.5 and a looping wrap mode, before
        // OutsideScreen moves in.
        Game.obj("OutsideScreen/BearPink").animation.Play("am01");
        Game.obj("OutsideScreen/BearPink").animation["am01"].speed = 1.5f;
        Game.obj("OutsideScreen/BearPink").animation.wrapMode = WrapMode.Loop;
        Game.obj("OutsideScreen").transform.localPosition = new Vector3(800f, 0f, 0f);
        Game.move_to(Game.obj("LivingroomScreen"), 1f, -800f, 0f, 0f);
        Game.move_to(Game.obj("OutsideScreen"), 1f, 0f, 0f, 0f);
        yield return new WaitForSeconds(2.0f);
        // wind is placed at x=640 and moved to 0. After a highlight it moves on to -640 and is
        // switched off, with a 1.6 s wait after each move, which is passed 1.5f.
        GameObject o = Game.obj("OutsideScreen/wind");
        o.transform.localPosition = new Vector3(640f, 0f, 500f);
        Game.move_to(o, 1.5f, 0f, 0f, 500f);
        yield return new WaitForSeconds(1.6f);



        yield return new WaitForSeconds(0.5f);
        tip.transform.localPosition = new Vector3(57f, -77f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        Game.move_to(o, 1.5f, -640f, 0f, 500f);
        yield return new WaitForSeconds(1.6f);
        Game.obj_off(o);
        // The background sprite is swapped by the name given, 0.5 s before the stars are brought
        // in.
        v2d.ChangeSp(Game.obj("OutsideScreen/bg02"), "NIGHT");
        yield return new WaitForSeconds(0.5f);
        // Each star starts 625 to the left of its target and keeps its y, e.g. star01 goes from
        // -736 to -111 and star03 from -482 to 143, so their spacing holds. On exit each moves a
        // further 900: -111 to 789, 0 to 900, 143 to 1043.
        Game.obj("OutsideScreen/star01").transform.localPosition = new Vector3(-736f, 300f, 500f);
        Game.obj("OutsideScreen/star02").transform.localPosition = new Vector3(-625f, 286f, 500f);
        Game.obj("OutsideScreen/star03").transform.localPosition = new Vector3(-482f, 357f, 500f);
        Game.move_to(Game.obj("OutsideScreen/star01"), 1.5f, -111f, 300f, 500f);
        Game.move_to(Game.obj("OutsideScreen/star02"), 1.5f, 0f, 286f, 500f);
        Game.move_to(Game.obj("OutsideScreen/star03"), 1.5f, 143f, 357f, 500f);
        yield return new WaitForSeconds(1.6f);



        yield return new WaitForSeconds(0.5f);
        // Highlight at (7,250) while the stars are in place; they leave only after the tip is
        // switched off.
        tip.transform.localPosition = new Vector3(7f, 250f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        yield return new WaitForSeconds(0.5f);
        Game.move_to(Game.obj("OutsideScreen/star01"), 1.5f, 789f, 300f, 500f);
        Game.move_to(Game.obj("OutsideScreen/star02"), 1.5f, 900f, 286f, 500f);
        Game.move_to(Game.obj("OutsideScreen/star03"), 1.5f, 1043f, 357f, 500f);
        yield return new WaitForSeconds(1.6f);
        Game.obj_off(Game.obj("OutsideScreen/star01"));
        Game.obj_off(Game.obj("OutsideScreen/star02"));
        Game.obj_off(Game.obj("OutsideScreen/star03"));
        yield return new WaitForSeconds(1.5f);
        // Background swapped again by name, 1.5 s after the stars are switched off.
        v2d.ChangeSp(Game.obj("OutsideScreen/bg02"), "CLOUD WITH SUN-L");
        yield return new WaitForSeconds(0.5f);
        // The tip is placed at BearPink's local position offset by (8,16), the same offset the
        // follow loop below keeps.
        Vector3 pos = Game.obj("OutsideScreen/BearPink").transform.localPosition;
        tip.transform.localPosition = new Vector3(pos.x + 8f, pos.y + 16f, 3f);
        yield return new WaitForSeconds(0.5f);
        // An iTweenPath component is added at run time and its nodes are filled from code;
        // pathVisible false turns off its path display.
        Game.obj("OutsideScreen/BearPink").AddComponent("iTweenPath");
        iTweenPath ip;
        ip = (iTweenPath)Game.obj("OutsideScreen/BearPink").GetComponent("iTweenPath");
        ip.pathVisible = false;
        // Ten nodes: the same four points twice, then the first two again. The path goes round the
        // loop two full times plus one more segment and ends at (-6,224,1000).
        List<Vector3> nodes = new List<Vector3>();
        nodes.Add(new Vector3(-136f, 120f, 1000f));
        nodes.Add(new Vector3(-6f, 224f, 1000f));
        nodes.Add(new Vector3(134f, 128f, 1000f));
        nodes.Add(new Vector3(-14f, 16f, 1000f));
        nodes.Add(new Vector3(-136f, 120f, 1000f));
        nodes.Add(new Vector3(-6f, 224f, 1000f));
        nodes.Add(new Vector3(134f, 128f, 1000f));
        nodes.Add(new Vector3(-14f, 16f, 1000f));
        nodes.Add(new Vector3(-136f, 120f, 1000f));
        nodes.Add(new Vector3(-6f, 224f, 1000f));
        ip.nodes = nodes;
        iTweenConstantSpeed.trun_point(Game.obj("OutsideScreen/BearPink"));
        // Moves BearPink along the path looked up under the name "123" over 5 seconds, with linear
        // easing and no looping.
        iTween.MoveTo(Game.obj("OutsideScreen/BearPink"), iTween.Hash("path", iTweenPath.GetPath("123"), "time", 5f, "easeType", iTween.EaseType.linear, "delay", 0f, "loopType", "none", "oncomplete", "", "oncompleteparams", "", "oncompletetarget", gameObject));
        // The tip follows BearPink for about 350 passes of 0.01 s. Each WaitForSeconds resumes no
        // sooner than the next frame, so the loop lasts at least 3.5 s and longer at low frame
        // rates. At 60 fps, where each pass takes one frame of about 0.0167 s, it lasts about 5.8
        // s.
        for (float i = 0; i < 3.5f; i += 0.01f)
        {
            pos = Game.obj("OutsideScreen/BearPink").transform.localPosition;
            tip.transform.localPosition = new Vector3(pos.x + 8f, pos.y + 16f, 3f);
            yield return new WaitForSeconds(0.01f);
        }
        yield return new WaitForSeconds(0.5f);
        Game.obj_off(tip);
        // BearPink is then given the final target (-2,-223,1000) with 2f, and the coroutine waits
        // 2.1 s.
        Game.move_to(Game.obj("OutsideScreen/BearPink"), 2f, -2f, -223f, 1000f);
        yield return new WaitForSeconds(2.1f);


        yield return new WaitForSeconds(0.5f);
        // The button group is shown while still on the outside screen and highlighted near
        // (-1,-346). It is hidden again before the return moves and shown once more after them.
        Game.obj_on("button");
        yield return new WaitForSeconds(1.5f);
        tip.transform.localPosition = new Vector3(-1f, -346f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        Game.obj_off(tip);
        Game.obj_off("button");
        yield return new WaitForSeconds(0.5f);


        yield return new WaitForSeconds(0.5f);
        // Return moves; flow = 9 then lets Update start RunAct10.
        Game.move_to(Game.obj("LivingroomScreen"), 1f, 0f, 0f, 0f);
        Game.move_to(Game.obj("OutsideScreen"), 1f, 800f, 0f, 0f);
        yield return new WaitForSeconds(1.0f);
        Game.obj_on("button");
        flow = 9;
    }

    /// <summary>
    /// Mirrors RunAct01 with the same highlight spot and timing. It writes 51 to the shared
    /// TeachingScreen_ButtonFlow.flow instead and waits 3.0 s before flow = 10 starts RunExit.
    /// </summary>
    IEnumerator RunAct10()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1.0f);
        tip.transform.localPosition = new Vector3(236f, -357f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(0.5f);
        Game.obj_off(tip);
        TeachingScreen_ButtonFlow.flow = 51;
        yield return new WaitForSeconds(3.0f);
        flow = 10;
    }

    /// <summary>
    /// Final step: a highlight at (-224,-367) with the same timing as RunAct01, a 1.5 s pause, then
    /// the same FadeOut hand-off as the exit button in Update.
    /// </summary>
    IEnumerator RunExit()
    {
        float delay_time = 0.2f;
        float scale01 = 70f;
        float scale02 = 50f;

        yield return new WaitForSeconds(1f);
        tip.transform.localPosition = new Vector3(-224f, -367f, 3f);
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale01, scale01, scale01));
        yield return new WaitForSeconds(delay_time);
        v2d.SetScale(tip, new Vector3(scale02, scale02, scale02));
        yield return new WaitForSeconds(0.5f);
        Game.obj_off(tip);
        yield return new WaitForSeconds(1.5f);
        gameObject.AddComponent("FadeOut");
        FadeOut fo_script = (FadeOut)GetComponent("FadeOut");
        fo_script.setScreenNum(Game.get_scenes_id("Mainmenu"));
        // Destroying this component ends the walkthrough; it is the coroutine's last statement, so
        // nothing is left for it to run.
        Destroy(this);
    }
}

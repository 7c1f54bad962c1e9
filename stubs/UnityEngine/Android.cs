// Stand-in for Unity's Android bridge and for the game's Android activity (the toy link plugin).
// The activity prints the decoder turned on or off and the language set; `send_command` prints `toy <- N`;
// `get_command` hands out what the host queued as heard from the toy; the sensor answers the tilt the
// host set. No sound is made or heard, and nothing is sent anywhere.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		internal static Activity activity = new Activity ();

		public virtual void Call (string methodName, params object[] args) { Call<object> (methodName, args); }
		public virtual T Call<T> (string methodName, params object[] args)
		{
			throw new Exception ("AndroidJavaObject: no method " + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		string className;
		public AndroidJavaClass (string className) { this.className = className; }

		public T GetStatic<T> (string fieldName)
		{
			if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
				return (T)(object)activity;
			throw new Exception ("AndroidJavaClass: no field " + className + "." + fieldName);
		}
	}

	/// The activity: what the host hears from the toy, and the phone's tilt.
	public class Activity : AndroidJavaObject
	{
		public static Activity current { get { return activity; } }
		public Queue<int> heard = new Queue<int> ();
		public Vector3 tilt;

		public override T Call<T> (string methodName, params object[] args)
		{
			object r = null;
			switch (methodName) {
			case "set_decode_mode": case "set_encode_mode": case "set_decode_Freq":
			case "set_encode_Freq": case "set_decode_iDf": case "set_encode_iDf":
			case "init_sensor": case "destroy_sensor": break;
			case "start_decode": Engine.print ("toy decoding on"); r = 1; break;
			case "stop_decode": Engine.print ("toy decoding off"); r = 1; break;
			case "get_command": r = heard.Count > 0 ? heard.Dequeue () : -1; break;
			case "clear_command": heard.Clear (); break;
			case "send_command": Engine.print ("toy <- " + args [0]); break;
			case "get_GX": r = tilt.x; break;
			case "get_GY": r = tilt.y; break;
			case "get_GZ": r = tilt.z; break;
			case "set_language": Engine.print ("activity set_language " + args [0]); break;
			case "goto_talretra_web": case "show_dialog": Engine.print ("activity " + methodName); break;
			default: return base.Call<T> (methodName, args);
			}
			return (T)r;
		}
	}
}

/*
 * Thin static bridge from C# to Java methods on the current Unity activity, using
 * AndroidJavaObject. Each method calls the Java method of the same name on jo, passes its
 * arguments in an object array, and returns the Java int or float result where there is one.
 * Seltavik.init calls seltavik_init before anything else.
 */
using UnityEngine;

public class Seltavik_Android
{
	/// <summary>
	/// Created when the class is first used; seltavik_init replaces it.
	/// </summary>
	public static AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
	/// <summary>
	/// Until seltavik_init runs, jo refers to the UnityPlayer class and not the activity, so the
	/// calls below need seltavik_init first.
	/// </summary>
	public static AndroidJavaObject jo = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");

	public static void seltavik_init ()
	{          
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // currentActivity is the static field UnityPlayer exposes for the running activity, and
        // every later Call goes to that object.
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

	}
	//--------------------		
	public static void set_decode_mode (int mode)
	{
		jo.Call ("set_decode_mode", new object[]{ mode});
	}
	//------------------
	public static void set_encode_mode (int mode)
	{
		jo.Call ("set_encode_mode", new object[]{ mode});
	}
	//--------------------------------接收頻率設定---------------------
	public static void set_decode_Freq (int freq_val)
	{
		jo.Call ("set_decode_Freq", new object[]{ freq_val});        
	}
	//----------
	public static void set_encode_Freq (int freq_val)
	{
		jo.Call ("set_encode_Freq", new object[]{ freq_val});        
	}
	//----------判斷門檻值
	public static void set_decode_iDf (int idf_val)
	{
		jo.Call ("set_decode_iDf", new object[]{ idf_val});        
	}
	//----------發射門檻值
	public static void set_encode_iDf (int idf_val)
	{
		jo.Call ("set_encode_iDf", new object[]{ idf_val});        
	}
	
	//----------------
	public static int start_decode ()
	{
		// The plugin's int result is returned, but Seltavik ignores it and tracks the state itself.
		return jo.Call<int> ("start_decode");
	}
	//-------------------
	public static int stop_decode ()
	{
		// Call<int> requires the Java method to return an int.
		return jo.Call<int> ("stop_decode");
	}	
	
	public static int get_command ()
	{
		return jo.Call<int> ("get_command");
	}
	//-------------------------------
	public static void clear_command ()
	{
		jo.Call ("clear_command");
	}
	//--------------------------------
	public static void send_command (int cmd, float volume)
	{
		// The Java method must take an int and then a float, matching the boxed values in this
		// order.
		jo.Call ("send_command", new object[]{cmd,volume});
	}
	//----------------demo
	
	public static void goto_talretra_web ()
	{
		jo.Call ("goto_talretra_web");      
	}
	
	public static void show_dialog ()
	{
		// The activity passes itself as the method's argument.
		jo.Call ("show_dialog", new object[]{ jo});           
	}
	
	
	public static void init_sensor ()
	{
		jo.Call ("init_sensor");
	}
	public static float get_GX ()
	{	
		// Call<float> requires the Java method to return a float; get_GY and get_GZ work the same
		// way.
		return jo.Call<float> ("get_GX");
	}
	public static float get_GY ()
	{
		return jo.Call<float> ("get_GY");
	}
	public static float get_GZ ()
	{
		return jo.Call<float> ("get_GZ");
	}
	public static void destroy_sensor(){
		jo.Call("destroy_sensor");
	}
	
	public static void set_language(int n){
		jo.Call ("set_language",new object[]{n});  
	}



		

}

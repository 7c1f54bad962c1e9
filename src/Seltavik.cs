/*
 * Static facade over the Android plugin calls in Seltavik_Android that tracks in decode_status
 * whether the sound decoder is running. init must run first: it binds the plugin to the activity,
 * sets both decode and encode to frequency 17000 with iDf 200, and starts decoding. Listening and
 * sending exclude each other here, because get_command answers only while decoding and
 * send_command only while stopped, so a sender stops the decoder first and starts it again
 * afterward.
 */
using UnityEngine;

public class Seltavik
{
	//定義模組模式--------------
	public const int SELTAVIK_MODE_05S = 0; // <500ms
	public const int SELTAVIK_MODE_1S = 1; // >500ms
	//-------------------------
	public static int decode_status = 0; // 0=play 1=stop 
		
	//初始化程序
	public static void init ()
	{
		Seltavik_Android.seltavik_init ();

		set_decode_Freq (17000);//17K~20K
		set_decode_iDf (200);
		
		set_encode_Freq (17000);//17K~20K
		set_encode_iDf (200);
		
		// decode_status starts at 0, which start_decode treats as already running, so it is set to
		// 1 first or the decoder would never start.
		decode_status = 1;
		start_decode ();
	}
		
	//set_decode_mode
	public static void set_decode_mode (int mode)
	{	
			Seltavik_Android.set_decode_mode(mode);
	}
	//---------
	public static void set_encode_mode (int mode)
	{	
			Seltavik_Android.set_encode_mode(mode);
	}
	//--------------------------------接收頻率設定---------------------
	public static void set_decode_Freq (int freq_val)
	{
			Seltavik_Android.set_decode_Freq (freq_val);
	}
	//------發射頻率
	public static void set_encode_Freq (int freq_val)
	{
			Seltavik_Android.set_encode_Freq (freq_val);
	}
	//-------判斷門檻值
	public static void set_decode_iDf (int idf_val)
	{
			Seltavik_Android.set_decode_iDf (idf_val);
	}
	//---------發射門檻值
	public static void set_encode_iDf (int idf_val)
	{
			Seltavik_Android.set_encode_iDf (idf_val);
	}
	
	//------------------------------------

	//啟動解碼器
	public static void start_decode ()
	{
			
			// Skips the plugin call when the decoder is already running, so repeated calls are
			// harmless.
			if (decode_status == 0)
					return;  
			
			Seltavik_Android.start_decode ();
			
			decode_status = 0;
	}
		
	//停止解碼
	public static void stop_decode ()
	{
			if (decode_status == 1)
					return;
			
			Seltavik_Android.stop_decode ();
			
			decode_status = 1;
	}
	//取得指令
	public static int get_command ()
	{
			
			// While stopped, the result is -1 and the plugin is not queried.
			if (decode_status == 1)
					return -1;
		
			//------
			return Seltavik_Android.get_command ();
	}
	//清除指令
	public static void clear_command ()
	{
			Seltavik_Android.clear_command ();
	}
	//發送指令
	public static void send_command (int cmd)
	{
			if (decode_status == 0)
					return;
			
			// Volume is always passed as 1.0; the call does nothing while the decoder runs.
			Seltavik_Android.send_command (cmd, 1.0f);
	}
	
	public static void set_volume_70 ()
	{
	}
	
	//--------------------------------------------------
	public static void goto_talretra_web ()
	{
			Seltavik_Android.goto_talretra_web ();
	}
	
	public static void init_sensor ()
	{
		Seltavik_Android.init_sensor ();
	}

	public static float get_GX ()
	{
		return Seltavik_Android.get_GX ();
	}
	public static float get_GY ()
	{
		return Seltavik_Android.get_GY ();
	}
	public static float get_GZ ()
	{
		return Seltavik_Android.get_GZ ();
	}
	public static void destroy_sensor(){
		Seltavik_Android.destroy_sensor();
	}
	public static void set_language(int n){
		Seltavik_Android.set_language(n);
	}
}

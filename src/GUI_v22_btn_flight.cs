/*
 * Puts a tappable button on screen as a GUITexture, sized and placed per device in Start and
 * hidden while Flir_script.inFlir is set. Each frame Update swaps in Off_texture and checks every
 * touch that has just begun. A tap that lands on the button, outside FLIR and while
 * v22_paka.current_mode is not 3, plays v22_packa_audio. At a speed reading above 280 it also sets
 * current_mode to 3; otherwise it plays this object's AudioSource and restarts a two-second red
 * blink of tex through the ChangeColor coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_v22_btn_flight : MonoBehaviour {
	public Texture2D	Off_texture;
	public Texture2D	On_texture;
	public AudioSource	v22_packa_audio;

	private Color defaultColor;
	/// <summary>
	/// Read in Awake for its colour, so it must be assigned before the object wakes. The blink
	/// colours this texture, which is set separately from the component's own guiTexture.
	/// </summary>
	public GUITexture tex;


	public void Awake()
	{
		useGUILayout = false;		
		guiTexture.enabled = true;
		// On_texture is visible only until the first Update, which sets Off_texture every frame.
		guiTexture.texture = On_texture;
		defaultColor = tex.color;	
	}

	public void Start ()
	{
		//retina
		if ( Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen ) 
		{
			if ( Screen.width == 2732 )
			{
				// A GUITexture is placed by transform.position in viewport units, so 0.34 puts it
				// about a third of the way up the screen. Position comes back as a Vector3 copy,
				// which is why it is edited and written back.
				float bt_position = 0.34f;
				var tmp = transform.position;
				tmp.y = bt_position;
				transform.position = tmp;
							
				// 272 by 204 is 1.7 times the 160 by 120 used for the other screens in this
				// branch.
				float bt_control_width = 272.0f;
				var pixinset_rect = guiTexture.pixelInset;				
				pixinset_rect.width = bt_control_width;
				guiTexture.pixelInset = pixinset_rect;
				
				float bt_control_height = 204.0f;
				pixinset_rect = guiTexture.pixelInset;				
				pixinset_rect.height = bt_control_height;
				guiTexture.pixelInset = pixinset_rect;
			}

			else
			{	// Retina iPad
				float bt_position = 0.34f;
				var tmp = transform.position;
				tmp.y = bt_position;
				transform.position = tmp;
			
				int bt_control_width = 160;
				var pixinset_rect = guiTexture.pixelInset;				
				pixinset_rect.width = bt_control_width;
				guiTexture.pixelInset = pixinset_rect;
				
				int bt_control_height = 120;
				pixinset_rect = guiTexture.pixelInset;				
				pixinset_rect.height = bt_control_height;
				guiTexture.pixelInset = pixinset_rect;
			}
		}
		else if ( iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus || Screen.width == 1920 ) 
		{			
			// iPhone 6 Plus
			float bt_position = 0.35f;
			var tmp = transform.position;
			tmp.y = bt_position;
			transform.position = tmp;
			
			int bt_control_width = 160;
			var pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.width = bt_control_width;
			guiTexture.pixelInset = pixinset_rect;
				
			float bt_control_height = 101.4f;
			pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.height = bt_control_height;
			guiTexture.pixelInset = pixinset_rect;
		}
		else if ( iPhoneSettings.generation == iPhoneGeneration.iPhone6 || Screen.width == 1334 ) 
		{			
			// iPhone 6
			float bt_position = 0.36f;
			var tmp = transform.position;
			tmp.y = bt_position;
			transform.position = tmp;
			
			// 93.6 by 70.2 is 1.17 times the 80 by 60 used for 1024 and 960-wide screens.
			float bt_control_width =  93.6f;
			var pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.width = bt_control_width;
			guiTexture.pixelInset = pixinset_rect;
				
			float bt_control_height = 70.2f;
			pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.height = bt_control_height;
			guiTexture.pixelInset = pixinset_rect;
		}
		else if ( Screen.width == 1024 || iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen ) 
		{			
			// iPad
			float bt_position = 0.345f;
			var tmp = transform.position;
			tmp.y = bt_position;
			transform.position = tmp;
			
			int bt_control_width =  80;
			var pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.width = bt_control_width;
			guiTexture.pixelInset = pixinset_rect;
				
			int bt_control_height = 60;
			pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.height = bt_control_height;
			guiTexture.pixelInset = pixinset_rect;
		}		
		else if ( Screen.width == 1136 || iPhoneSettings.generation == iPhoneGeneration.iPhone5 ) 
		{			
			// iPhone 5 - 1136x640
			float bt_position = 0.36f;
			var tmp = transform.position;			
			tmp.y = bt_position;			
			transform.position = tmp;
			
			int bt_control_width =  80;
			var pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.width = bt_control_width;
			guiTexture.pixelInset = pixinset_rect;
				
			int bt_control_height = 50;
			pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.height = bt_control_height;
			guiTexture.pixelInset = pixinset_rect;
		}		
		else if ( Screen.width == 960 || iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen ) 
		{			
			// iPhone 4, 4S, iPod Touch 4/5
			float bt_position = 0.345f;
			var tmp = transform.position;
			tmp.y = bt_position;
			transform.position = tmp;
			
			int bt_control_width = 80;
			var pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.width = bt_control_width;
			guiTexture.pixelInset = pixinset_rect;
				
			int bt_control_height = 60;
			pixinset_rect = guiTexture.pixelInset;				
			pixinset_rect.height = bt_control_height;
			guiTexture.pixelInset = pixinset_rect;
		}
	}

	public void Update ()
	{
		if ( !Flir_script.inFlir )
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
											//off_btn
		guiTexture.texture = Off_texture;
		
		// Every touch is checked, so two fingers that begin on the button in the same frame each
		// trigger the sounds and effects.
		foreach (Touch t in Input.touches)
		{
			//touch.phase == touch begin
			// Only the Began phase counts, so holding a finger down fires once.
			if (t.phase == TouchPhase.Began)
			{
				// HitTest compares the touch's screen position with the button's on-screen
				// rectangle.
				if (guiTexture.HitTest(t.position) && !Flir_script.inFlir && v22_paka.current_mode != 3 )
				{
					//play the flight sound regardless the mode is aircraft or stargate flight
					v22_packa_audio.audio.Play();
					
					//	If target is over 280 km/h, aircraft will change to Hover Mode
					if( Dashboard_Gauges_Script.rychlostInt > 280 ) {
						// Once current_mode is 3, the test above rejects all later taps. A reading
						// of exactly 280 is not above 280, so it takes the blink branch instead.
						v22_paka.current_mode = 3;
						}
						
					//	if speed is below 280 km/h - game behave normaly
					else {
						//for flight blink
						GetComponent<AudioSource>().Play();
						// A new tap stops the earlier blink, so that one cannot restore the colour
						// before this blink's 2 s are up.
						StopAllCoroutines();
						// StartCoroutine runs ChangeColor up to its first yield right away, so the
						// red tint appears in the same frame as the tap.
						StartCoroutine(ChangeColor());
						}
				}
			}
		}
	}
	//function for simple color blink
	public IEnumerator ChangeColor()
	{
		tex.color = Color.red;
		// WaitForSeconds counts scaled game time, so a lowered Time.timeScale stretches the blink.
		// If the coroutine is stopped here, tex keeps red until a later blink finishes.
		yield return new WaitForSeconds(2);
		// Restores the colour that tex had in Awake.
		tex.color = defaultColor;
	}
}

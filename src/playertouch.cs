/*
 * Lets a finger dragged over this object's GUITexture set the player object's y position while
 * gamecontrscr.playeralive is true. It also draws a strip on the left edge, showing btnplaycontvis
 * or btnplaycontinvis by playeralive, while playercamera is enabled and the game is not over.
 */
using System;

[Serializable]
public class playertouch : UnityEngine.MonoBehaviour
{
	[NonSerialized]
	public static bool multiTouchEnabled = true;
	
	public UnityEngine.Camera babecam;
	
	public UnityEngine.GameObject player;
	
	public UnityEngine.Texture btnplaycontrol;
	
	public UnityEngine.Texture btnplaycontvis;
	
	public UnityEngine.Texture btnplaycontinvis;
	
	public System.Single faktorscr;
	
	public System.Single height;
	
	public gamecontrol gamecontrscr;
	
	public transition transscript;
	
	public UnityEngine.GUISkin playercontrolSkin;
	
	public System.Boolean pressed;
	
	public UnityEngine.GUITexture texture;
	
	public void Start()
	{
		texture = ((UnityEngine.GUITexture) gameObject.GetComponent(typeof(UnityEngine.GUITexture)));
	}
	
	public void Update()
	{
		System.Boolean notouch;
		notouch = true;
		foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
		{
			if (texture.HitTest(touch.position, babecam) && (UnityEngine.Input.touchCount > 0))
			{
				if (touch.phase == UnityEngine.TouchPhase.Moved)
				{
					UnityEngine.Vector2 pos;
					pos = touch.position;
					if (gamecontrscr.playeralive == notouch)
					{
						UnityEngine.Vector3 playerpos = player.transform.position;
						// Copies the touch's screen-pixel y straight into the world y coordinate
						// and keeps x and z, so how far the player moves depends on the scene's
						// scale and camera.
						playerpos.y = pos.y;
						player.transform.position = playerpos;
					}
				}
			}
		}
	}
	
	public void OnGUI()
	{
		System.Boolean pressed;
		pressed = true;
		UnityEngine.Rect btnclickpl;
		// x is 0 and y is height/2 − 128 with integer division, so on a 768-pixel screen the 64 ×
		// 256 strip spans y 256 to 512, centred vertically.
		btnclickpl = new UnityEngine.Rect(UnityEngine.Screen.width - UnityEngine.Screen.width, (UnityEngine.Screen.height - UnityEngine.Screen.height / 2) - 128, 64, 256);
		if ((gamecontrscr.playercamera.enabled == pressed) && (gamecontrscr.gameisover == false))
		{
			if (gamecontrscr.playeralive == pressed)
			{
				btnplaycontrol = btnplaycontvis;
			}
			else
			{
				btnplaycontrol = btnplaycontinvis;
			}
			UnityEngine.GUI.DrawTexture(btnclickpl, btnplaycontrol, UnityEngine.ScaleMode.StretchToFill, true, 0);
		}
	}
	
	public void Main()
	{
	}
}

// Stand-in for the Unity engine (not available here): one-frame input fed by the host, and the immediate-mode GUI.
using System;

namespace UnityEngine
{
	public enum KeyCode { None, Escape, F1 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static GameObject tapped;
		internal static KeyCode key;
		static Touch[] drag = new Touch[0];

		public static void Tap(GameObject target) { tapped = target; }
		public static void Key(KeyCode code) { key = code; }
		public static void Drag(float dx)
		{
			drag = new[] { new Touch { position = new Vector2(Screen.width / 2, Screen.height / 2), deltaPosition = new Vector2(dx, 0), phase = TouchPhase.Moved } };
		}

		internal static void EndFrame() { tapped = null; key = KeyCode.None; drag = new Touch[0]; }

		/// <summary>
		/// Unlike Unity, which gives the pointer's position in screen pixels, this gives the tapped
		/// object's transform position, or zero when nothing was tapped this frame.
		/// </summary>
		public static Vector3 mousePosition { get { return tapped == null ? new Vector3() : tapped.transform.position; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && tapped != null; }
		public static bool GetKeyDown(KeyCode code) { return code != KeyCode.None && key == code; }
		public static Touch[] touches { get { return drag; } }
		public static int touchCount { get { return drag.Length; } }
		public static Touch GetTouch(int index) { return drag[index]; }
	}

	public class GUIStyle { }

	public static class GUI
	{
		public static GUISkin skin;
		static string pressed;
		static string typed;

		// A press is read by the GUI pass of the next frame, then forgotten.
		public static void Press(string content) { pressed = content; }
		public static void Type(string text) { typed = text; }
		internal static void EndGUI() { pressed = null; typed = null; }

		public static bool Button(Rect position, string text) { return pressed != null && pressed == text; }
		public static bool Button(Rect position, Texture image) { return pressed != null && image != null && pressed == image.name; }
		public static string TextField(Rect position, string text, int maxLength)
		{
			if (typed == null) return text;
			return typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
		}
		/// <summary>
		/// Draws nothing here, unlike Unity.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }
	}
}

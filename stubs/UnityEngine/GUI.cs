// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUIStyle, GUISkin, Texture): each call
// is written into the frame's draw list, which the host prints; GUI.Button is true when this frame's
// tap lies inside its rect. Only the members that the game's scripts call. Not Unity.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public enum ScaleMode
	{
		StretchToFill,
		ScaleToFit
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name = string.Empty;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();

		public static GUIStyle none
		{
			get { return new GUIStyle { name = "none" }; }
		}
	}

	public class GUISkin : Object
	{
		public List<GUIStyle> customStyles = new List<GUIStyle>();

		public GUIStyle GetStyle(string styleName)
		{
			foreach (GUIStyle style in customStyles)
				if (style.name == styleName)
					return style;
			Debug.LogWarning("Unable to find style '" + styleName + "' in skin '" + name + "'");
			return GUIStyle.none;
		}
	}

	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image)
		{
			DrawTexture(position, image, ScaleMode.StretchToFill);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			if (image == null)
				Debug.LogWarning("null texture passed to GUI.DrawTexture");
			else
				Engine.DrawList.Add("texture " + image.name + " " + position);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			DrawTexture(position, image, scaleMode);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Engine.DrawList.Add("label \"" + text + "\" " + position);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Engine.DrawList.Add("button \"" + text + "\" " + (style.name != "none" && style.name.Length > 0 ? style.name + " " : string.Empty) + position);
			return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Button(position, image == null ? string.Empty : image.name, style);
		}
	}
}

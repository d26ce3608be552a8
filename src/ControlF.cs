using System;
using UnityEngine;

/// <summary>
/// Mouse input in GUI coordinates (origin top left, y down, screen pixels), the space the button
/// rects from DrawF are in. An event that did not happen this frame gives (-1, -1), which no rect
/// contains.
/// </summary>
[Serializable]
public class ControlF : MonoBehaviour
{
	/// <summary>
	/// Set by a screen's Update and cleared once its OnGUI has read the move position.
	/// </summary>
	[NonSerialized]
	public static bool gMouseMove;

	private static Vector2 MousePos()
	{
		return new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
	}

	/// <summary>
	/// Where the button is held, this frame included.
	/// </summary>
	public static Vector2 MouseDownEvent()
	{
		if (Input.GetMouseButton(0) || Input.GetMouseButtonDown(0))
		{
			return MousePos();
		}
		return new Vector2(-1, -1);
	}

	/// <summary>
	/// Where the button was released this frame.
	/// </summary>
	public static Vector2 MouseUpEvent()
	{
		if (Input.GetMouseButtonUp(0))
		{
			return MousePos();
		}
		return new Vector2(-1, -1);
	}

	public static Vector2 MouseMoveEvent()
	{
		return MousePos();
	}

	public static bool isMouseDown(Rect lRect, float lX, float lY)
	{
		return lRect.Contains(new Vector2(lX, lY));
	}

	public static bool isMouseUp(Rect lRect, float lX, float lY)
	{
		return lRect.Contains(new Vector2(lX, lY));
	}
}

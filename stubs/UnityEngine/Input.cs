// Stand-in for the Unity engine, not Unity itself: input as the host feeds it, a frame at a
// time, with game time and the IMGUI key event.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static bool mouseDown;
		internal static bool mouseUp;

		/// <summary>
		/// The host holds a key for the one frame that it presses it.
		/// </summary>
		public static bool GetKey(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool anyKey
		{
			get { return anyKeyDown; }
		}

		/// <summary>
		/// A key or the mouse was pressed this frame.
		/// </summary>
		public static bool anyKeyDown
		{
			get { return keysDown.Count > 0 || mouseDown; }
		}

		/// <summary>
		/// The host presses the left button only.
		/// </summary>
		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseDown;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && mouseUp;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public enum EventType
	{
		KeyDown
	}

	public class Event
	{
		public static Event current;

		public EventType rawType = EventType.KeyDown;
		public KeyCode keyCode;
		public char character;
	}

	public enum KeyCode
	{
		None,
		Backspace,
		Return,
		Escape,
		Space,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Comma, Period, Slash, Quote, Semicolon, Minus, Equals
	}
}

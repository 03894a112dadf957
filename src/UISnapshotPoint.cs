using UnityEngine;

/// <summary>
/// Attach this script to an empty game object named Snapshot Point, placed next to a cloned root of your UI,
/// and it will be used in the Image Capture tool as a source of settings and dimensions for the output picture.
/// </summary>

[AddComponentMenu("NGUI/Internal/Snapshot Point")]
[ExecuteInEditMode]
public class UISnapshotPoint : MonoBehaviour
{
	public Texture2D thumbnail;
	public bool isOrthographic = true;
	public float nearClip = -100f;
	public float farClip = 100f;
	/// <summary>
	/// Degrees, used only when isOrthographic is false.
	/// </summary>
	[Range(10f, 80f)] public int fieldOfView = 35;
	public float orthoSize = 30f;

	void Start ()
	{
		// Objects tagged EditorOnly are stripped from player builds, so the snapshot point exists
		// only in the editor.
		if (tag != "EditorOnly")
			tag = "EditorOnly";
	}
}

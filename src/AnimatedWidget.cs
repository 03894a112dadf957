using UnityEngine;

/// <summary>
/// Sample script showing how snapping values before a resize can be used to avoid sub-pixel level UI movement.
/// </summary>

[ExecuteInEditMode]
public class AnimatedWidget : MonoBehaviour
{
	UIWidget mWidget;
	public float width = 1f;
	public float height = 1f;

	void OnEnable ()
	{
		mWidget = GetComponent<UIWidget>();
		// Applies the size at once, so an inactive-then-enabled widget is snapped before its first
		// frame.
		LateUpdate();
	}

	void LateUpdate ()
	{
		if (mWidget != null)
		{
			// Rounding to whole pixels keeps animated sizes from causing sub-pixel movement.
			mWidget.width = Mathf.RoundToInt(width);
			mWidget.height = Mathf.RoundToInt(height);
		}
	}
}

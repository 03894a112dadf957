// A small replacement of NGUI's widgets, written from the project's callers; not NGUI itself.
// A widget's alpha is its colour's alpha; it shows when it and every widget and panel above it
// has alpha above 0.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}

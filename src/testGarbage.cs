/*
 * Debug GUI that instantiates a font from Resources and puts its material on cubo. Another button
 * clears that material, destroys the font and unloads unused assets.
 */
using UnityEngine;

[System.Serializable]
public class testGarbage : MonoBehaviour {

	private Font mFont;
	private Material mMat;
	private Texture2D mTexture;
	
	public GameObject cubo;

	void Start () 
	{
	}

	void OnGUI () 
	{
		float x = 5;
		float y = 5;
		float spacing = 5;

		// Buttons are 160x40 when both screen sides are under 960 pixels, and 320x80 otherwise.
		int w = (Screen.width < 960 && Screen.height < 960) ? 160 : 320;
		int h = (Screen.width < 960 && Screen.height < 960) ? 40 : 80;

		float size = (float) h + 10f;

		y += size;

		if (GUI.Button(new Rect(spacing, 5, w, h), "instantiate font")) {		
			mFont = (Font)Instantiate(Resources.Load("epmgobld", typeof(Font)));		
		}

		if (GUI.Button(new Rect(spacing, 200, w, h), "Load Texture") && mFont) {
			
			cubo.renderer.material = mFont.material;
		}

		if (GUI.Button(new Rect(spacing, 500, w, h), "Unload Texture")) {
			
			cubo.renderer.material = null;
			
			if (mFont) {
			}
			
			Destroy(mFont);
			
			Resources.UnloadUnusedAssets();
		}
	}
}

/*
 * Runs the start-up splash. Awake applies the saved screen mode, which is full screen on the first
 * run. Start fades the background out, swaps in bg2, fades it in while moving the camera
 * background toward (0, 0.2, 0.8), fades it out again and loads StartGame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class load : MonoBehaviour {

	public GameObject bg;
	
	public Material bg2;

	public Camera loadCamera;

	public screenFilter screenChange;
	
	public virtual void Awake () {
		Application.runInBackground = false;
		PlayerPrefs.SetInt("locked",0);
		screenChange.getRatio();
		// The first run writes the marker key together with Screen = 1, which makes full screen
		// the default.
		if (!PlayerPrefs.HasKey("LoadnigRun")){
				PlayerPrefs.SetInt("LoadnigRun",1);
				PlayerPrefs.SetInt("Screen",1);
		}
		if (PlayerPrefs.GetInt("Screen") == 1) screenChange.setResolutionFullScreen(); else screenChange.setResolutionWindow();
	}
	
	public virtual IEnumerator Start () {
		Resources.UnloadUnusedAssets();
		yield return new WaitForSeconds (2);
		// Alpha falls by 0.5 per second, so a fade from 1 takes about 2 s. The value is not
		// clamped and can end slightly below 0.
		while (bg.renderer.material.color.a > 0){
			Color fadeOut = bg.renderer.material.color;
			fadeOut.a -= Time.deltaTime*0.5f;
			bg.renderer.material.color = fadeOut;
			yield return null;
		}
		yield return new WaitForSeconds (0.3f);
		
		bg.renderer.material = bg2;
		while (bg.renderer.material.color.a < 1.0f){
			Color fadeIn = bg.renderer.material.color;
			fadeIn.a += Time.deltaTime*0.5f;
			bg.renderer.material.color = fadeIn;
			if (loadCamera.backgroundColor.r > 0) {
				Color cameraColor = loadCamera.backgroundColor;
				// Each rate is a distance divided by 1.2 s, so red drops 0.34 in 1.2 s. Each
				// channel stops changing once it passes its target.
				cameraColor.r -= Time.deltaTime*0.34f/1.2f;
				loadCamera.backgroundColor = cameraColor;
			}
			if (loadCamera.backgroundColor.g > 0.2f) {
				Color cameraColor = loadCamera.backgroundColor;
				cameraColor.g -= Time.deltaTime*1.46f/1.2f;
				loadCamera.backgroundColor = cameraColor;
			}
			if (loadCamera.backgroundColor.b > 0.8f) {
				Color cameraColor = loadCamera.backgroundColor;
				cameraColor.b -= Time.deltaTime*0.18f/1.2f;
				loadCamera.backgroundColor = cameraColor;
			}
			yield return null;
		}
		// Sets the exact target colour, because the per-frame steps can overshoot it.
		loadCamera.backgroundColor = new Vector4(0,0.2f,0.8f,1);
		yield return new WaitForSeconds (1.5f);
		while (bg.renderer.material.color.a > 0){
		Color fadeOutAgain = bg.renderer.material.color;
		fadeOutAgain.a -= Time.deltaTime*0.5f;
		bg.renderer.material.color = fadeOutAgain;
		yield return null;
		}
		
		Application.LoadLevel("StartGame");
		
	}
}

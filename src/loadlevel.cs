/*
 * Shows a loading screen: Update fades this object's GUITexture in for two seconds and out
 * afterwards, and after 3.5 seconds sets a flag that lets OnGUI draw a randomly picked help image
 * with labels and start loading the scene at build index 1 asynchronously.
 */
using UnityEngine;
using System.Collections;

public class loadlevel : MonoBehaviour
{
	public Font GUIAS_font;
	public Texture2D[] load_helps;
	int RandomHelp;
	float globaltime;
	bool startload;
	bool loadStarted;
	private GUITexture _guiTexture;

	void Start ()
	{
		// Integer Range excludes the maximum, so the pick is a valid index.
		RandomHelp = Random.Range(0, load_helps.Length);
		globaltime = 0;
		_guiTexture = GetComponent<GUITexture> ();
	}

	void Update ()
	{		
		globaltime += Time.deltaTime;
		
		Color loadcolor = _guiTexture.color; 
		// Fade load in :		
		if (globaltime < 2)
		{
			loadcolor.a += (0.7f*Time.deltaTime);
			loadcolor.a = Mathf.Clamp(loadcolor.a, 0f, 1f);
			_guiTexture.color = loadcolor;
		}
		
		// Fade load out :		
		if(globaltime > 2)
		{
			loadcolor.a -= (0.8f*Time.deltaTime);
			loadcolor.a = Mathf.Clamp(loadcolor.a, 0f, 1f);
			_guiTexture.color = loadcolor;
		}
		
		if(globaltime > 3.5f)
		{
			startload = true;
		}
	}
	
	void OnGUI ()
	{
		if(startload)
		{
			GUI.skin.label.fontSize = 30;
			GUI.skin.label.normal.textColor = Color.white;
			GUI.skin.font = GUIAS_font;
			
			// draw help & text
			GUI.DrawTexture(new Rect(Screen.width/2 - 300, Screen.height/2 - 200, 600, 400), load_helps[RandomHelp]);
			GUI.Label(new Rect(Screen.width/2 - 160, 15, 600, 70), "CRIMINAL RUSSIAN 2");
			GUI.Label(new Rect(Screen.width - 210, Screen.height - 40, 300, 50), "ЗАГРУЗКА . . .");
			
			if (!loadStarted)
			{
				// OnGUI can run several times per frame; this flag starts the load only once.
				loadStarted = true;
				StartCoroutine("Load_level");
			}
		}
	}

	IEnumerator Load_level ()
	{
		yield return Application.LoadLevelAsync (1);
	}
}

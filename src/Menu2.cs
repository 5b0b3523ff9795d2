/*
 * Draws the second page of the level grid, levels 13 to 24, on the same scaled 480 by 800 layout
 * as the first page. A level's button appears only when its LoadStage flag is 1 or test is set,
 * and pressing it writes the level number into the static Menu.levelcango before loading the
 * preload scene. Next and Back load the Menu3 and Menu scenes.
 */
using UnityEngine;

public class Menu2 : MonoBehaviour {
	
	public Vector2 Button1Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(0.5f,0.5f);
	public Vector2 Button2Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button6Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button7Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button8Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button9Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button10Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button11Pos = new Vector2(0.5f,0.5f);
	public Vector2 Button12Pos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);
	public bool test=false;
	public static int levelcango=0;
	public GUISkin StartSkin;
	public Texture BackGround;
	private float baseW = 480;
	private float baseH= 800;
	private Vector2 scale;
	/// <summary>
	/// Screen size divided by the 480 by 800 layout; on a 720 by 1200 screen the scale is (1.5,
	/// 1.5).
	/// </summary>
	public void Awake () { scale = new Vector2(Screen.width/baseW, Screen.height/baseH); }
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		
		
	}
	
	public void OnGUI ()
	{
		// Must come before any button so that every rectangle below is drawn in layout units.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin=StartSkin;
		// The flag check wraps the button call, so a locked level draws no button and cannot be
		// clicked.
		if(LoadStage.level13go==1||test)
		if(GUI.Button(new Rect(45,170-Button1Size.y/2, 90, 90),"13"))
		{	Menu.levelcango=13;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level14go==1||test)
		if(GUI.Button(new Rect(195,125, 90, 90),"14"))
		{	Menu.levelcango=14;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level15go==1||test)
		if(GUI.Button(new Rect(345,125, 90, 90),"15"))
		{	Menu.levelcango=15;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level16go==1||test)
		if(GUI.Button(new Rect(45,255, 90, 90),"16"))
		{	Menu.levelcango=16;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level17go==1||test)
		if(GUI.Button(new Rect(195,255, 90, 90),"17"))
		{	Menu.levelcango=17;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level18go==1||test)
		if(GUI.Button(new Rect(345,255, 90, 90),"18"))
		{	Menu.levelcango=18;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level19go==1||test)
		if(GUI.Button(new Rect(45,385, 90, 90),"19"))
		{	Menu.levelcango=19;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level20go==1||test)
		if(GUI.Button(new Rect(195,385, 90, 90),"20"))
		{	Menu.levelcango=20;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level21go==1||test)
		if(GUI.Button(new Rect(345,385, 90, 90),"21"))
		{	Menu.levelcango=21;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level22go==1||test)
		if(GUI.Button(new Rect(45,515, 90, 90),"22"))
		{	Menu.levelcango=22;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level23go==1||test)
		if(GUI.Button(new Rect(195,515, 90, 90),"23"))
		{	Menu.levelcango=23;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level24go==1||test)
		if(GUI.Button(new Rect(345,515, 90, 90),"24"))
		{	Menu.levelcango=24;
			Application.LoadLevel("preload");
		}
		// Next and Back sit side by side in the bottom row at y 625, ending at 715 of the 800-unit
		// height.
		if(GUI.Button(new Rect(275,625, 90, 90),"Next"))
			Application.LoadLevel("Menu3");
		if(GUI.Button(new Rect(105,625, 90, 90),"Back"))
			Application.LoadLevel("Menu");
	}
}

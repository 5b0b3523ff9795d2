/*
 * Draws the first page of a level-select grid with immediate-mode GUI, for levels 1 to 12. Awake
 * turns the screen size into a scale against a 480 by 800 layout, and OnGUI applies that scale
 * before drawing, so every rectangle is in layout units. Pressing a level button stores its number
 * in the static levelcango and loads the preload scene, which reads the number back to pick the
 * level scene. Two other buttons move to the Menu2 page or the Start scene.
 */
using UnityEngine;

public class Menu:MonoBehaviour
{	public Vector2 Button1Pos = new Vector2(0.5f,0.5f);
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
	private float baseW = 480;
	private float baseH= 800;
	private Vector2 scale;
	/// <summary>
	/// Static, so it survives scene loads; Menu2 and Menu3 also write their level numbers here
	/// rather than into their own fields.
	/// </summary>
	public static int levelcango=0;
	public GUISkin StartSkin;
	public Texture BackGround;
		
		
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		
		
	}
	
	/// <summary>
	/// Example: a 960 by 1600 screen gives a scale of (2, 2), so a 90-unit button is drawn 180
	/// pixels wide.
	/// </summary>
	public void Awake () { scale = new Vector2(Screen.width/baseW, Screen.height/baseH); }
	
	public void OnGUI ()
	{
		// Pivot zero scales from the top-left corner, so layout coordinates stay anchored there.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin=StartSkin;
		// Level 1 is always shown; with the default Button1Size its top is 170 - 0.25 = 169.75.
		if(GUI.Button(new Rect(45,170-Button1Size.y/2, 90, 90),"1"))
		{	levelcango=1;
			Application.LoadLevel("preload");
		}
		// Each later button is drawn at all only when its LoadStage flag equals 1 or test is on,
		// so a locked level shows no button.
		if(LoadStage.level2go==1||test)
		if(GUI.Button(new Rect(195,125, 90, 90),"2"))
		{	levelcango=2;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level3go==1||test)
		if(GUI.Button(new Rect(345,125, 90, 90),"3"))
		{	levelcango=3;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level4go==1||test)
		if(GUI.Button(new Rect(45,255, 90, 90),"4"))
		{	levelcango=4;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level5go==1||test)
		if(GUI.Button(new Rect(195,255, 90, 90),"5"))
		{	levelcango=5;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level6go==1||test)
		if(GUI.Button(new Rect(345,255, 90, 90),"6"))
		{	levelcango=6;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level7go==1||test)
		if(GUI.Button(new Rect(45,385, 90, 90),"7"))
		{	levelcango=7;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level8go==1||test)
		if(GUI.Button(new Rect(195,385, 90, 90),"8"))
		{	levelcango=8;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level9go==1||test)
		if(GUI.Button(new Rect(345,385, 90, 90),"9"))
		{	levelcango=9;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level10go==1||test)
		if(GUI.Button(new Rect(45,515, 90, 90),"10"))
		{	levelcango=10;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level11go==1||test)
		if(GUI.Button(new Rect(195,515, 90, 90),"11"))
		{	levelcango=11;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level12go==1||test)
		if(GUI.Button(new Rect(345,515, 90, 90),"12"))
		{	levelcango=12;
			Application.LoadLevel("preload");
		}
		if(GUI.Button(new Rect(275,625, 90, 90),"Next"))
			Application.LoadLevel("Menu2");
		if(GUI.Button(new Rect(105,625, 90, 90),"Back"))
			Application.LoadLevel("Start");

	}
}

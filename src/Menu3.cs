/*
 * Draws the last page of the level grid: levels 25 to 29 as buttons that set Menu.levelcango and
 * load the preload scene, a Back button to Menu2, and a final button drawn with a second skin.
 * Layout and scaling follow the other pages, on a 480 by 800 base.
 */
using UnityEngine;

public class Menu3 : MonoBehaviour {
	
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
	public Vector2 ButtoncomSize = new Vector2(0.5f,0.5f);
	public Vector2 ButtoncomPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);
	public static int levelcango=0;
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public Texture BackGround;
	public bool test=false;
	private float baseW = 480;
	private float baseH= 800;
	private Vector2 scale;
	public void Awake () { scale = new Vector2(Screen.width/baseW, Screen.height/baseH); }
	public void Start ()
	{}
	
	public void Update ()
	{}
	
	public void OnGUI ()
	{
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin=StartSkin;
		// Only five levels are listed here; the lower rows and the Next slot stay empty.
		if(LoadStage.level25go==1||test)
		if(GUI.Button(new Rect(45,170-Button1Size.y/2, 90, 90),"25"))
		{	Menu.levelcango=25;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level26go==1||test)
		if(GUI.Button(new Rect(195,125, 90, 90),"26"))
		{	Menu.levelcango=26;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level27go==1||test)
		if(GUI.Button(new Rect(345,125, 90, 90),"27"))
		{	Menu.levelcango=27;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level28go==1||test)
		if(GUI.Button(new Rect(45,255, 90, 90),"28"))
		{	Menu.levelcango=28;
			Application.LoadLevel("preload");
		}
		if(LoadStage.level29go==1||test)
		if(GUI.Button(new Rect(195,255, 90, 90),"29"))
		{	Menu.levelcango=29;
			Application.LoadLevel("preload");
		}
		if(GUI.Button(new Rect(105,625, 90, 90),"Back"))
			Application.LoadLevel("Menu2");
		// The skin is swapped after every other control, so only the last button uses StartSkin2.
		GUI.skin=StartSkin2;
		// Unlike the fixed rectangles, this one is placed by fractions of the base size and
		// centred on that point: with the defaults it starts at 480*0.5 - 0.25 = 239.75, 800*0.5 -
		// 0.25 = 399.75, and is 0.5 by 0.5 units.
		if(LoadStage.level30go==1||test)
		if(GUI.Button(new Rect(baseW*ButtoncomPos.x-ButtoncomSize.x/2, baseH*ButtoncomPos.y-ButtoncomSize.y/2, ButtoncomSize.x, ButtoncomSize.y),"ComingSoon"))
		{
		}
	}
}

/*
 * Acts as a loading screen between the level menus and the level scenes. Awake clears score and
 * clear-state statics held by other classes so each level starts from zero, and OnGUI draws a
 * full-screen background and then loads the scene matching Menu.levelcango once the engine reports
 * that scene as loadable. Values 1 to 29 map to scenes named level1 to level29, and 30 leads to
 * the Menu3 scene.
 */
using UnityEngine;

public class Preload:MonoBehaviour
{	public GameObject BearSound;
	public GUISkin PreLoadSkin;
	public Vector2 LabelPos = new Vector2(0.5f,0.5f);
	public Vector2 LabelSize = new Vector2(300,800);
	public Vector2 ButtonPos = new Vector2(0.5f,0.5f);
	public Vector2 ButtonSize = new Vector2 (100, 40);
	private int Percent;
	public Texture BackGround;
	
	/// <summary>
	/// Runs when the preload scene starts, before its first OnGUI, so the reset happens ahead of
	/// loading the chosen level.
	/// </summary>
	public void Awake () 
	{
		hitme.total=0;
		Clear.ClearTrue=false;
		Clear.ClearSound=false;
		Clear.ClearStar=false;
		Star.star=0;
	}
	
	public void OnGUI ()
	{	GUI.skin=PreLoadSkin;
		// Drawn in raw screen pixels with no scale matrix, so it covers the whole screen at any
		// resolution.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BackGround);
		// CanStreamedLevelBeLoaded is false while a streamed level's data is not yet available;
		// then nothing loads on this call and the check repeats on the next OnGUI call, keeping
		// this screen up. Example: levelcango 7 passes only the level7 test.
		if(Menu.levelcango==1&&Application.CanStreamedLevelBeLoaded("level1"))
			Application.LoadLevel("level1");
		if(Menu.levelcango==2&&Application.CanStreamedLevelBeLoaded("level2"))
			Application.LoadLevel("level2");
		if(Menu.levelcango==3&&Application.CanStreamedLevelBeLoaded("level3"))
			Application.LoadLevel("level3");
		if(Menu.levelcango==4&&Application.CanStreamedLevelBeLoaded("level4"))
			Application.LoadLevel("level4");
		if(Menu.levelcango==5&&Application.CanStreamedLevelBeLoaded("level5"))
			Application.LoadLevel("level5");
		if(Menu.levelcango==6&&Application.CanStreamedLevelBeLoaded("level6"))
			Application.LoadLevel("level6");
		if(Menu.levelcango==7&&Application.CanStreamedLevelBeLoaded("level7"))
			Application.LoadLevel("level7");
		if(Menu.levelcango==8&&Application.CanStreamedLevelBeLoaded("level8"))
			Application.LoadLevel("level8");
		if(Menu.levelcango==9&&Application.CanStreamedLevelBeLoaded("level9"))
			Application.LoadLevel("level9");
		if(Menu.levelcango==10&&Application.CanStreamedLevelBeLoaded("level10"))
			Application.LoadLevel("level10");
		if(Menu.levelcango==11&&Application.CanStreamedLevelBeLoaded("level11"))
			Application.LoadLevel("level11");
		if(Menu.levelcango==12&&Application.CanStreamedLevelBeLoaded("level12"))
			Application.LoadLevel("level12");
		if(Menu.levelcango==13&&Application.CanStreamedLevelBeLoaded("level13"))
			Application.LoadLevel("level13");
		if(Menu.levelcango==14&&Application.CanStreamedLevelBeLoaded("level14"))
			Application.LoadLevel("level14");
		if(Menu.levelcango==15&&Application.CanStreamedLevelBeLoaded("level15"))
			Application.LoadLevel("level15");
		if(Menu.levelcango==16&&Application.CanStreamedLevelBeLoaded("level16"))
			Application.LoadLevel("level16");
		if(Menu.levelcango==17&&Application.CanStreamedLevelBeLoaded("level17"))
			Application.LoadLevel("level17");
		if(Menu.levelcango==18&&Application.CanStreamedLevelBeLoaded("level18"))
			Application.LoadLevel("level18");
		if(Menu.levelcango==19&&Application.CanStreamedLevelBeLoaded("level19"))
			Application.LoadLevel("level19");
		if(Menu.levelcango==20&&Application.CanStreamedLevelBeLoaded("level20"))
			Application.LoadLevel("level20");
		if(Menu.levelcango==21&&Application.CanStreamedLevelBeLoaded("level21"))
			Application.LoadLevel("level21");
		if(Menu.levelcango==22&&Application.CanStreamedLevelBeLoaded("level22"))
			Application.LoadLevel("level22");
		if(Menu.levelcango==23&&Application.CanStreamedLevelBeLoaded("level23"))
			Application.LoadLevel("level23");
		if(Menu.levelcango==24&&Application.CanStreamedLevelBeLoaded("level24"))
			Application.LoadLevel("level24");
		if(Menu.levelcango==25&&Application.CanStreamedLevelBeLoaded("level25"))
			Application.LoadLevel("level25");
		if(Menu.levelcango==26&&Application.CanStreamedLevelBeLoaded("level26"))
			Application.LoadLevel("level26");
		if(Menu.levelcango==27&&Application.CanStreamedLevelBeLoaded("level27"))
			Application.LoadLevel("level27");
		if(Menu.levelcango==28&&Application.CanStreamedLevelBeLoaded("level28"))
			Application.LoadLevel("level28");
		if(Menu.levelcango==29&&Application.CanStreamedLevelBeLoaded("level29"))
			Application.LoadLevel("level29");
		// Value 30 loads Menu3 rather than a level; any value outside 1 to 30, such as the initial
		// 0, matches no test and leaves this screen showing only the background.
		if(Menu.levelcango==30&&Application.CanStreamedLevelBeLoaded("Menu3"))
		Application.LoadLevel("Menu3");
	}
}

/*
 * Drives the main menu as a four-state switch. The button handlers only change menu, and Update
 * shows the one panel matching it each frame, with Escape returning to the main panel. Difficulty
 * buttons store 1, 2 or 3 in the persistent UISettings object, found by name in Start, before
 * loading the Game scene. Every handler first plays the click sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMainMenu : MonoBehaviour 
{
	private UISettings sscript;

	public enum MenuType{MainMenu,NewGameMenu,ScoresMenu,QuitMenu}
	/// <summary>
	/// Update reads this every frame, so a handler only needs to set it.
	/// </summary>
	public MenuType menu = MenuType.MainMenu;
	public GameObject mainMenuButtons,newGameButtons,scoresMenuButtons,quitMenuButtons;
	public Text easyBest,mediumBest,hardBest;

	public AudioClip click;

	// Use this for initialization
	void Start () 
	{
		sscript = GameObject.Find("Settings").GetComponent<UISettings>();
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(menu == MenuType.MainMenu)
		{
			mainMenuButtons.SetActive(true);
			newGameButtons.SetActive(false);
			scoresMenuButtons.SetActive(false);
			quitMenuButtons.SetActive(false);
		}
		else if(menu == MenuType.NewGameMenu)
		{
			mainMenuButtons.SetActive(false);
			newGameButtons.SetActive(true);
			scoresMenuButtons.SetActive(false);
			quitMenuButtons.SetActive(false);
		}
		else if(menu == MenuType.ScoresMenu)
		{
			mainMenuButtons.SetActive(false);
			newGameButtons.SetActive(false);
			scoresMenuButtons.SetActive(true);
			quitMenuButtons.SetActive(false);
		}
		else if(menu == MenuType.QuitMenu)
		{
			mainMenuButtons.SetActive(false);
			newGameButtons.SetActive(false);
			scoresMenuButtons.SetActive(false);
			quitMenuButtons.SetActive(true);
		}
		// This check comes after the panel switch, so the main panel appears on the following
		// frame.
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			menu = MenuType.MainMenu;
		}
	
	}

	public void OnNewGameBtn()
	{
		PlayClick();
		menu = MenuType.NewGameMenu;
	}
	
	public void OnScoresBtn()
	{
		PlayClick();
		menu = MenuType.ScoresMenu;
	}
	
	public void OnQuitBtn()
	{
		PlayClick();
		menu = MenuType.QuitMenu;
	}

	public void OnEasyBtn()
	{
		PlayClick();
		sscript.level = 1;
		Application.LoadLevel("Game");
	}
	
	public void OnMediumBtn()
	{
		PlayClick();
		sscript.level = 2;
		Application.LoadLevel("Game");
	}
	
	public void OnHardBtn()
	{
		PlayClick();
		sscript.level = 3;
		Application.LoadLevel("Game");
	}

	public void OnCloseBtn()
	{
		PlayClick();
		menu = MenuType.MainMenu;
	}

	public void OnNoBtn()
	{
		PlayClick();
		menu = MenuType.MainMenu;
	}
	
	public void OnYesBtn()
	{
		PlayClick();
		Application.Quit();
	}

	public void PlayClick()
	{
		// Needs an AudioSource on this same object; PlayOneShot lets overlapping clicks play
		// together.
		this.GetComponent<AudioSource>().PlayOneShot(click);
	}
}

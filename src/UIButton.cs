/*
 * Sends this button's value to the Game's selected cell, according to the game's write mode.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIButton : MonoBehaviour
{
	public int value;
	private Game game;

	// Use this for initialization
	void Start ()
	{
		game = GameObject.Find("Canvas").GetComponent<Game>();
       
        GetComponent<Button>().interactable = true;

	}

	public void OnBtn()
	{
		if(game.selected == null)
			return;

        switch (game.LJ_Write_Mode)
        {
            // Mode 1 toggles: the digit the cell's Field already holds clears it to 0, and any
            // other digit writes it.
            case 1:
                if (game.selected.GetComponent<Field>().value == value)
                {
                    game.OnNumberBtn(0, false);
                }
                else
                {
                    game.OnNumberBtn(value, true);
                }
                break;

            // Write modes other than 1 and 2 do nothing.
            case 2:
                game.LJ_Pen_OnNumberBtn(value);
                break;
        }
       


	}



}

using UnityEngine;

/// <summary>
/// Holds the fixed solution table for the 9×9 grid levels. It keeps no state, so every call depends
/// only on the level number passed in.
/// </summary>
public class LJ_Clear_Number_Level_Total : MonoBehaviour {

	//---------------------------------------------------------------------------

	public string[] LJ_Return_Clear_Number_Level_FUN(int level_number){

		// A fresh array is built on every call, so a caller can change the rows it gets back
		// without affecting later calls. Every row starts as nine 'O' characters. Any level number
		// without a case below, including 0, negative numbers and anything above 108, returns this
		// all-'O' board unchanged.
		string[] LJ_Table4 = new string[9]{"OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO","OOOOOOOOO"};

		// Every case assigns all nine rows, indexes 0 to 8, so none of the default rows survive
		// for a listed level. A new case must set all nine rows as well; otherwise the rows it
		// skips quietly stay all 'O'. Each row string must be exactly nine characters of 'O' or
		// 'X', because callers read a cell as LJ_Table4[row][column] with both indexes from 0 to
		// 8.
		switch (level_number){
		// 10X
		case 1: LJ_Table4[0] = "OXXOXOXOO";	LJ_Table4[1] = "OXXOOXOOX";	LJ_Table4[2]   = "OOXXXOXOX";	LJ_Table4[3]   = "OOXOXOXOX";	LJ_Table4[4]   = "OXXOOOXOO";	LJ_Table4[5]   = "OXOOXOOXO";	LJ_Table4[6]   = "OOOXOOXOO";	LJ_Table4[7]   = "OXOXOOXOO"; LJ_Table4[8]   = "OOOXOOOOX"; break;
		// The "//NNX" marker comments group the cases in tens only up to level 90. 91 to 99 make
		// nine cases, 100 to 106 make seven, and 107 to 108 make two, so a marker does not
		// reliably tell how many levels follow it.
		case 2: LJ_Table4[0] = "OXOOOXXXO";	LJ_Table4[1] = "OOXXOOOOO";	LJ_Table4[2]   = "OOOOXXXOO";	LJ_Table4[3]   = "OXXOOOXXO";	LJ_Table4[4]   = "OOOXOOXXO";	LJ_Table4[5]   = "XOXXOOXOO";	LJ_Table4[6]   = "OXXXOOOOO";	LJ_Table4[7]   = "OOOOOXXOO"; LJ_Table4[8]   = "OXXXOOXOX"; break;
		// Each row is written as one literal string, so a cell is changed by editing one character
		// in place. Adding or dropping a character shifts every later cell in that row and changes
		// the row length away from nine.
		case 3: LJ_Table4[0] = "OOXXOOXOO";	LJ_Table4[1] = "XXXOOOXOO";	LJ_Table4[2]   = "OOOOXXOOO";	LJ_Table4[3]   = "OXXXOOOOO";	LJ_Table4[4]   = "OOOOOXXXO";	LJ_Table4[5]   = "XXXOOOOXO";	LJ_Table4[6]   = "OOOOXOOXX";	LJ_Table4[7]   = "OOXXOOXXX"; LJ_Table4[8]   = "XXXOOOOOO"; break;
		case 4: LJ_Table4[0] = "OOOOXOOOO";	LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]   = "XXXXOOOOO";	LJ_Table4[3]   = "OOOXXXXOO";	LJ_Table4[4]   = "OOOXXXOOO";	LJ_Table4[5]   = "OXXXOOOOO";	LJ_Table4[6]   = "OOOOOOXXX";	LJ_Table4[7]   = "XXXXXOXXO"; LJ_Table4[8]   = "OOOOXOOXO"; break;
		case 5: LJ_Table4[0] = "OOXXXXOOO";	LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]   = "XOOOOXXOX";	LJ_Table4[3]   = "OOOOXOOOO";	LJ_Table4[4]   = "OOOOOXOOO";	LJ_Table4[5]   = "OOOOXXXOO";	LJ_Table4[6]   = "OOXOXOXXX";	LJ_Table4[7]   = "OXXXXOOOO"; LJ_Table4[8]   = "XOOOXXXOO"; break;
		case 6: LJ_Table4[0] = "OOOOOXXXX";	LJ_Table4[1] = "OXOOOXXOO";	LJ_Table4[2]   = "OOOXOXXXO";	LJ_Table4[3]   = "OOXXXOOOO";	LJ_Table4[4]   = "OOOOXXXOO";	LJ_Table4[5]   = "OXXXOOXOO";	LJ_Table4[6]   = "OOOXOOOXX";	LJ_Table4[7]   = "XXOOOXOOO"; LJ_Table4[8]   = "OOOXXOOXX"; break;
		case 7: LJ_Table4[0] = "XXXOOOOOO";	LJ_Table4[1] = "OOOXOXXXX";	LJ_Table4[2]   = "OXXXOXOOO";	LJ_Table4[3]   = "OOOOOXXXO";	LJ_Table4[4]   = "OOXXXOXXO";	LJ_Table4[5]   = "OOOOXXXOO";	LJ_Table4[6]   = "OOOXXXOOO";	LJ_Table4[7]   = "XOOXOOOOO"; LJ_Table4[8]   = "OXXOOOOXO"; break;
		// Row 6 here is "OOOOOOOOO", the same as the default. A row of all 'O' is therefore valid
		// data, and an all-'O' row alone does not show that a level was missing.
		case 8: LJ_Table4[0] = "OOOOXXXXO";	LJ_Table4[1] = "OOXOOOOOO";	LJ_Table4[2]   = "OOXXXXXOO";	LJ_Table4[3]   = "OOOXXOOOO";	LJ_Table4[4]   = "OOOOXXXXO";	LJ_Table4[5]   = "XXXXOOOOO";	LJ_Table4[6]   = "OOOOOOOOO";	LJ_Table4[7]   = "OXXXXXOOO"; LJ_Table4[8]   = "OOXXXXXXO"; break;
		// Row 2 is also all 'O' here. A check that treats the whole board as unset must look at
		// all nine rows, not just one.
		case 9: LJ_Table4[0] = "OOOOOXXXX";	LJ_Table4[1] = "XXXOOXOOO";	LJ_Table4[2]   = "OOOOOOOOO";	LJ_Table4[3]   = "OXOOXXXOO";	LJ_Table4[4]   = "OXOOOOOOX";	LJ_Table4[5]   = "XXXOOOXOO";	LJ_Table4[6]   = "OOXOOXXXX";	LJ_Table4[7]   = "OOXOOOOXO"; LJ_Table4[8]   = "OOOXXXXXX"; break;
		// From level 10 on, the case labels have two digits and the first assignment is not
		// tab-aligned like the rest. The values are still exactly nine characters, and the
		// alignment has no effect on the result.
		case 10: LJ_Table4[0] = "OXOXXXOOO";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "OOOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXXXOO";	LJ_Table4[5]  = "OOXXOOOXO";	LJ_Table4[6]  = "OOXOOXXOO";	LJ_Table4[7]  = "OOXOOOXOO"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//11X
		case 11: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXOOXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "OOXOXOXOX";	LJ_Table4[4]  = "OXXOOOXOO";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXOOXOO"; LJ_Table4[8]  = "OOOXOOOOX"; break;
		// Level 12 repeats level 2 except in a few cells, for example row 2 changes from
		// "OOOOXXXOO" to "XOOOXXXOO". Later groups are built the same way from the earlier level
		// in the same position, so editing an early level does not carry over to its later
		// variants.
		case 12: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "OOXXOOOOO";	LJ_Table4[2]  = "XOOOXXXOO";	LJ_Table4[3]  = "OXXOOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOOOX";	LJ_Table4[7]  = "OOOOOXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		// Like level 12, this case is level 3 with some cells switched from 'O' to 'X' or back.
		// Rows 3, 6, 7 and 8 differ, for example row 3 "OXXXOOOOO" becomes "OXXXOOOOX".
		case 13: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XXXOOOXOO";	LJ_Table4[2]  = "OOOOXXOOO";	LJ_Table4[3]  = "OXXXOOOOX";	LJ_Table4[4]  = "OOOOOXXXO";	LJ_Table4[5]  = "XXXOOOOXO";	LJ_Table4[6]  = "XOOOXOOXX";	LJ_Table4[7]  = "OOXXOOXOX"; LJ_Table4[8]  = "XXXOOXOOO"; break;
		// Row 7 here, "XXXXXXXXO", has eight 'X' in a single row. Rows can hold any mix of the two
		// characters; there is no per-row count that the code enforces.
		case 14: LJ_Table4[0] = "XOOOXOOOO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOOOO";	LJ_Table4[3]  = "OOOXXXXOO";	LJ_Table4[4]  = "OOOXXXOOO";	LJ_Table4[5]  = "OXXXOOOOO";	LJ_Table4[6]  = "OOXOOOXOO";	LJ_Table4[7]  = "XXXXXXXXO"; LJ_Table4[8]  = "XXOOXOOOO"; break;
		case 15: LJ_Table4[0] = "OOXXXXOOO";LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]  = "XOOOOXXOX";	LJ_Table4[3]  = "OXOOOXOOO";	LJ_Table4[4]  = "OOOOOXOOO";	LJ_Table4[5]  = "XOOOXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOOO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 16: LJ_Table4[0] = "OOXOOXXXX";LJ_Table4[1] = "XXOOOXXOO";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "OOXXXOOOO";	LJ_Table4[4]  = "OOOOXXXOO";	LJ_Table4[5]  = "OXOXOOOXO";	LJ_Table4[6]  = "OOOXOOOXX";	LJ_Table4[7]  = "XXOOOXOOO"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 17: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOOXXO";	LJ_Table4[2]  = "OXOXOXOOO";	LJ_Table4[3]  = "OOOOOXXXO";	LJ_Table4[4]  = "OOXXXOXXO";	LJ_Table4[5]  = "OOOOXOXOX";	LJ_Table4[6]  = "OOOXXXOOX";	LJ_Table4[7]  = "XOOXOOOXO"; LJ_Table4[8]  = "OXXOOOOXO"; break;
		case 18: LJ_Table4[0] = "OOOOXXXXO";LJ_Table4[1] = "OOXOOOOOX";	LJ_Table4[2]  = "OOXXXXXOO";	LJ_Table4[3]  = "XOOXOOOOO";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOOOOOX";	LJ_Table4[6]  = "OOXOOXOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXOOXXO"; break;
		case 19: LJ_Table4[0] = "OOOOXXXXX";LJ_Table4[1] = "XXOOOXOOO";	LJ_Table4[2]  = "OOOOXOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "OOOXOXOOX";	LJ_Table4[5]  = "XXXOOOXOO";	LJ_Table4[6]  = "OOXOOXOXX";	LJ_Table4[7]  = "OOXOOOOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 20: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "OOOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "OOXXOXOXO";	LJ_Table4[6]  = "OOXOOXXOO";	LJ_Table4[7]  = "OOXOOOXOO"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//12X
		case 21: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXOOXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "OOXOXOXOX";	LJ_Table4[4]  = "OXXOOOXOO";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXOOXOO"; LJ_Table4[8]  = "OOOXXXOOX"; break;
		// Level 22 differs from level 12 only in row 1, "OOXXOOOOO" to "OOXXOXXOO", which adds two
		// 'X'.
		case 22: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "OOXXOXXOO";	LJ_Table4[2]  = "XOOOXXXOO";	LJ_Table4[3]  = "OXXOOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOOOX";	LJ_Table4[7]  = "OOOOOXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 23: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XXXOOOXOO";	LJ_Table4[2]  = "OXXOXXOOO";	LJ_Table4[3]  = "OXXXOOOOX";	LJ_Table4[4]  = "OOOOOXXXO";	LJ_Table4[5]  = "XXXOOOOXO";	LJ_Table4[6]  = "XOOOXOOXX";	LJ_Table4[7]  = "OOXXOOXXX"; LJ_Table4[8]  = "XXXOOOOOO"; break;
		case 24: LJ_Table4[0] = "XOOOXOXXO";LJ_Table4[1] = "OXOOOXXOO";	LJ_Table4[2]  = "XXXXOOOOO";	LJ_Table4[3]  = "OOOXXXXOO";	LJ_Table4[4]  = "OOOXOXOOX";	LJ_Table4[5]  = "OXXXOOOXO";	LJ_Table4[6]  = "OOXOOOXXX";	LJ_Table4[7]  = "XOOXOXXXO"; LJ_Table4[8]  = "OXOOXOOXO"; break;
		case 25: LJ_Table4[0] = "OOXXXXOOO";LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]  = "XOOOOXXOX";	LJ_Table4[3]  = "OXXXOXOOO";	LJ_Table4[4]  = "OOOOOXOOO";	LJ_Table4[5]  = "XOOOXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOOO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 26: LJ_Table4[0] = "OOXOOXXXX";LJ_Table4[1] = "XXOOOXXOO";	LJ_Table4[2]  = "XOOOOXXXO";	LJ_Table4[3]  = "OOXXXOOOX";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXOOOXO";	LJ_Table4[6]  = "OOOXOOOXX";	LJ_Table4[7]  = "XXOOOXOOO"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 27: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOXXXX";	LJ_Table4[2]  = "OXOXOXOOO";	LJ_Table4[3]  = "OOOOOXXXO";	LJ_Table4[4]  = "OOXXXOXXO";	LJ_Table4[5]  = "XXOOXOXXO";	LJ_Table4[6]  = "OOOXXXOOO";	LJ_Table4[7]  = "XOOXOOOXO"; LJ_Table4[8]  = "OXXOOOOXO"; break;
		case 28: LJ_Table4[0] = "OOOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXOXXXOO";	LJ_Table4[3]  = "XOOXOOOOO";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOOOOOX";	LJ_Table4[6]  = "OOOOXOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 29: LJ_Table4[0] = "OOOOXXXOX";LJ_Table4[1] = "XXOOOXOOO";	LJ_Table4[2]  = "OXXOXOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "XOOXOOOOX";	LJ_Table4[5]  = "XXXOOOXOO";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOOOOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 30: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XOOOOXOXO";	LJ_Table4[2]  = "OOOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "OOXXOXOXO";	LJ_Table4[6]  = "OOXOOXXOX";	LJ_Table4[7]  = "OOXOXXXOO"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//13X
		case 31: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXOOXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "OOXOXOXOX";	LJ_Table4[4]  = "OXXXXOXOO";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXOOXOO"; LJ_Table4[8]  = "OOOXXXOOX"; break;
		// Level 32 differs from level 22 only in row 7, "OOOOOXXOO" to "OOOXXXXOO".
		case 32: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "OOXXOXXOO";	LJ_Table4[2]  = "XOOOXXXOO";	LJ_Table4[3]  = "OXXOOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOOOX";	LJ_Table4[7]  = "OOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 33: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XXXOOOXOO";	LJ_Table4[2]  = "OXXOXXOOO";	LJ_Table4[3]  = "OXXXOOOOX";	LJ_Table4[4]  = "OXOXOXXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XOOOXOOXX";	LJ_Table4[7]  = "OOXXOOXOO"; LJ_Table4[8]  = "XXXOOOOOO"; break;
		case 34: LJ_Table4[0] = "XOOOXOXXO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOOOO";	LJ_Table4[3]  = "OOOXXXXOX";	LJ_Table4[4]  = "OOOXOXOOX";	LJ_Table4[5]  = "OXXXOOOOO";	LJ_Table4[6]  = "OOXOOOXOX";	LJ_Table4[7]  = "XOXXXXXXO"; LJ_Table4[8]  = "XOOOXOXXO"; break;
		case 35: LJ_Table4[0] = "OOXXXXOOO";LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]  = "XOOOOXXOX";	LJ_Table4[3]  = "OXXXOXOOO";	LJ_Table4[4]  = "OOOOOXXXO";	LJ_Table4[5]  = "XOOOXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOOO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 36: LJ_Table4[0] = "OOXOOXXXX";LJ_Table4[1] = "XXOOOXXOO";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "OOXXXOOOO";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXOOOXO";	LJ_Table4[6]  = "OOOXOOOXX";	LJ_Table4[7]  = "XXOOOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 37: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOXXXX";	LJ_Table4[2]  = "OXOXOXOOO";	LJ_Table4[3]  = "OXXOOXXXO";	LJ_Table4[4]  = "OOXXXOXXO";	LJ_Table4[5]  = "XXOOXOXXO";	LJ_Table4[6]  = "OOOXXXOOO";	LJ_Table4[7]  = "XOOXOOOXO"; LJ_Table4[8]  = "OXXOOOOXO"; break;
		case 38: LJ_Table4[0] = "OOOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXXXXXOO";	LJ_Table4[3]  = "XOOXOOOXX";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOOOOOX";	LJ_Table4[6]  = "OOOOOOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 39: LJ_Table4[0] = "OOOOXXXXX";LJ_Table4[1] = "XXOOOXOOO";	LJ_Table4[2]  = "OXXOOOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "OOOXOOOOX";	LJ_Table4[5]  = "XXXOXOXOO";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 40: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "XXOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "OOXXOXOXO";	LJ_Table4[6]  = "OOXOOXXOO";	LJ_Table4[7]  = "OOXOXXXOO"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//14X
		case 41: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXXXXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "OOXOXOXOX";	LJ_Table4[4]  = "OXXXXOXOO";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXOOXOO"; LJ_Table4[8]  = "OOOXXXOOX"; break;
		// Level 42 differs from level 32 only in row 1, where the first four cells all become 'X'.
		case 42: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXXOO";	LJ_Table4[2]  = "XOOOXXXOO";	LJ_Table4[3]  = "OXXOOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOOOX";	LJ_Table4[7]  = "OOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 43: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XXXOOOXOO";	LJ_Table4[2]  = "OXXOXXOOO";	LJ_Table4[3]  = "OXXXOOOOX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XOOOXOOXX";	LJ_Table4[7]  = "OOXXOOXXX"; LJ_Table4[8]  = "XXXOOOOOO"; break;
		case 44: LJ_Table4[0] = "XOOOXOXXO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOXXO";	LJ_Table4[3]  = "OOOXOOXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXOXOOOXO";	LJ_Table4[6]  = "OOXOOOXOX";	LJ_Table4[7]  = "XXXXXOXXO"; LJ_Table4[8]  = "XXOOXOOXX"; break;
		case 45: LJ_Table4[0] = "OOXXXXOOO";LJ_Table4[1] = "OXXXXOOXO";	LJ_Table4[2]  = "OOOOOXXOX";	LJ_Table4[3]  = "OXXXOXOOO";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XOOOXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOOO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 46: LJ_Table4[0] = "OOXOOXXXX";LJ_Table4[1] = "XXOOOXXOO";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "OOXXXOOOO";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "OOOXOOOXX";	LJ_Table4[7]  = "XXOOOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 47: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOOXXX";	LJ_Table4[2]  = "OXOXOXOOO";	LJ_Table4[3]  = "OXXOOXXXO";	LJ_Table4[4]  = "XOXXXOXXO";	LJ_Table4[5]  = "XXOOXOXXO";	LJ_Table4[6]  = "XXOXXXOOO";	LJ_Table4[7]  = "XOOXOOOXO"; LJ_Table4[8]  = "OXXOOOOXO"; break;
		case 48: LJ_Table4[0] = "OOOOOXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXOXXXOO";	LJ_Table4[3]  = "XOOXOXOXX";	LJ_Table4[4]  = "OXOOXOXXO";	LJ_Table4[5]  = "XXXOOXOOX";	LJ_Table4[6]  = "OOOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 49: LJ_Table4[0] = "XOOOXXOXX";LJ_Table4[1] = "OXOXOOOOX";	LJ_Table4[2]  = "OOXOXOOXO";	LJ_Table4[3]  = "OXOXOXXOX";	LJ_Table4[4]  = "XOOXOOXOX";	LJ_Table4[5]  = "XXXOXXXOO";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "XOOXOOXXO"; break;
		case 50: LJ_Table4[0] = "OXOXOOOXO";LJ_Table4[1] = "OOOXOXOXO";	LJ_Table4[2]  = "XXOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "OOXXOXOXO";	LJ_Table4[6]  = "XOXOOXXOX";	LJ_Table4[7]  = "OXXOXXXOX"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//15X
		case 51: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXXXXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "OOXOXOXOX";	LJ_Table4[4]  = "OXXXXOXXX";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXOOXOO"; LJ_Table4[8]  = "OOOXXXOOX"; break;
		// Each row here is still assigned explicitly, even though several match level 42. Nothing
		// is inherited between cases; each case stands alone.
		case 52: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXXOO";	LJ_Table4[2]  = "XOOOXXXOX";	LJ_Table4[3]  = "OOXXOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OOXXXOXOX";	LJ_Table4[7]  = "OOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 53: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XOXOOOXXO";	LJ_Table4[2]  = "OXXOXXOXX";	LJ_Table4[3]  = "OXOXOOXOX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XOOOXOOXX";	LJ_Table4[7]  = "OOXXOOXXX"; LJ_Table4[8]  = "XXXOOOOOO"; break;
		case 54: LJ_Table4[0] = "XOOOXOXXO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOXXO";	LJ_Table4[3]  = "OOOXOXXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXOXOOOXX";	LJ_Table4[6]  = "OOXOOOXXX";	LJ_Table4[7]  = "XXXXOXXXO"; LJ_Table4[8]  = "OOXOXOOXX"; break;
		case 55: LJ_Table4[0] = "OOXOXXOOO";LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]  = "XOOOOXXOX";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XOOOXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOXO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 56: LJ_Table4[0] = "OOXOOOXXX";LJ_Table4[1] = "XXOOOXXOO";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "XOXXXOOXX";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "OOOXOXOXX";	LJ_Table4[7]  = "OXOOOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 57: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOOXXX";	LJ_Table4[2]  = "OXOXOOXOX";	LJ_Table4[3]  = "OXXOOXOXO";	LJ_Table4[4]  = "XOXXXOXXO";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "XXOOXXOXX";	LJ_Table4[7]  = "XOOXXXOXO"; LJ_Table4[8]  = "OOXOOOOXX"; break;
		case 58: LJ_Table4[0] = "OOOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXXXXXOO";	LJ_Table4[3]  = "XOOXOOOXX";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOXXOOX";	LJ_Table4[6]  = "OOOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 59: LJ_Table4[0] = "OOOOXXXXX";LJ_Table4[1] = "XXOOOXOOO";	LJ_Table4[2]  = "OOXOXOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "XXOXOOOOX";	LJ_Table4[5]  = "XXXOXXXOX";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 60: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "XXOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "OOXXOXOXO";	LJ_Table4[6]  = "OOXOOXXOX";	LJ_Table4[7]  = "XXXOXXXOX"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//16X
		case 61: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXOXXOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "XXXOXOXOX";	LJ_Table4[4]  = "OXXXXOXXX";	LJ_Table4[5]  = "OXOOXOOOO";	LJ_Table4[6]  = "OOOXOOXOX";	LJ_Table4[7]  = "OXOOXXXOO"; LJ_Table4[8]  = "XOOXXXOOX"; break;
		// In the 16X group, the variants change more cells per level. Level 62 differs from level
		// 52 in several rows, not one or two.
		case 62: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXOOXXOO";	LJ_Table4[2]  = "XOXXXXXOO";	LJ_Table4[3]  = "OXXXOOXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOXXOO";	LJ_Table4[6]  = "OXXXOOXOX";	LJ_Table4[7]  = "OOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 63: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XOXOOOXXO";	LJ_Table4[2]  = "OXXOXXOXX";	LJ_Table4[3]  = "OXOXOOXOX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XOOOXXXOX";	LJ_Table4[7]  = "OOXXOOXXX"; LJ_Table4[8]  = "XXXOOOXOO"; break;
		case 64: LJ_Table4[0] = "XOOOXOOXO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOXXO";	LJ_Table4[3]  = "XXOXXXXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXXXOOOXX";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "XXOXXXOXO"; LJ_Table4[8]  = "OOOOXOXXO"; break;
		case 65: LJ_Table4[0] = "OOXOXXOOO";LJ_Table4[1] = "OXXXXOOOO";	LJ_Table4[2]  = "OOXOOXXOX";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XOXXXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOXO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 66: LJ_Table4[0] = "OOXOOOXXX";LJ_Table4[1] = "XXXXOXXOO";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "XOXXXOOXX";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "OOOXOXOXX";	LJ_Table4[7]  = "OXOOOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 67: LJ_Table4[0] = "XXXOOOOXO";LJ_Table4[1] = "XOOXOXXXX";	LJ_Table4[2]  = "OXOXOXXXO";	LJ_Table4[3]  = "OXXOOXOXO";	LJ_Table4[4]  = "OOXXXOXXX";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "XXOOXXOXX";	LJ_Table4[7]  = "XOOXXOOXO"; LJ_Table4[8]  = "OXXOOOOXX"; break;
		case 68: LJ_Table4[0] = "XXOOXXOXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXXXXXOO";	LJ_Table4[3]  = "XOOXOOOXX";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOXXOOX";	LJ_Table4[6]  = "OOOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOX"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 69: LJ_Table4[0] = "XOOOXXXXX";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "OOXOXOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "XXOXOOOOX";	LJ_Table4[5]  = "XXXOXXXOX";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 70: LJ_Table4[0] = "OXOXXXOOO";LJ_Table4[1] = "XXOXOXOXO";	LJ_Table4[2]  = "XOOOXXXOO";	LJ_Table4[3]  = "OOXXOXXXO";	LJ_Table4[4]  = "XOOOXOXOX";	LJ_Table4[5]  = "XXXXOXOXO";	LJ_Table4[6]  = "XOXOOXXOX";	LJ_Table4[7]  = "XXXOXXXOX"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//17X
		case 71: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXXOOOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "XXXOXOXOX";	LJ_Table4[4]  = "OXXXXOXXX";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "OOOXOOXOO";	LJ_Table4[7]  = "OXOXXXXOO"; LJ_Table4[8]  = "XXOXXXOOX"; break;
		// Row 3, "OXXXXXXXO", has seven 'X' in a row. Only the row lengths and the two characters
		// are fixed; there are no rules on runs.
		case 72: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXXOO";	LJ_Table4[2]  = "XOXXXXXOO";	LJ_Table4[3]  = "OXXXXXXXO";	LJ_Table4[4]  = "OOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOXOX";	LJ_Table4[7]  = "OOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 73: LJ_Table4[0] = "OOXXOOXOO";LJ_Table4[1] = "XOXXXOXXO";	LJ_Table4[2]  = "OXXOXXOXX";	LJ_Table4[3]  = "OXOXOOXOX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XOOOXXXXX";	LJ_Table4[7]  = "OOXXOOXXX"; LJ_Table4[8]  = "XXXOOOOOO"; break;
		case 74: LJ_Table4[0] = "XOOOOOXXO";LJ_Table4[1] = "OOOOXXXOO";	LJ_Table4[2]  = "XXXXOOXXO";	LJ_Table4[3]  = "XXOXXXXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXXXOXOXX";	LJ_Table4[6]  = "OOXOXXXXX";	LJ_Table4[7]  = "OXXXOXXXO"; LJ_Table4[8]  = "OXOOXOOXO"; break;
		case 75: LJ_Table4[0] = "OOXOXXOOO";LJ_Table4[1] = "OXXXXOOXX";	LJ_Table4[2]  = "XOOOOXXOX";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "XOXXXXXOO";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOOXO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 76: LJ_Table4[0] = "OOXOXOXXX";LJ_Table4[1] = "XXOXOXXOO";	LJ_Table4[2]  = "XOOXOXXXX";	LJ_Table4[3]  = "XOXXXOOXX";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXXXXXO";	LJ_Table4[6]  = "OOOXOXOXX";	LJ_Table4[7]  = "OXOOOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		case 77: LJ_Table4[0] = "XOXOOXXXO";LJ_Table4[1] = "XOOXOXXXX";	LJ_Table4[2]  = "OXOXOXXXO";	LJ_Table4[3]  = "OXXOOXOXO";	LJ_Table4[4]  = "OOXXOOXXX";	LJ_Table4[5]  = "XXOOXOXXO";	LJ_Table4[6]  = "XXOOXXOXX";	LJ_Table4[7]  = "XOOXXOOXO"; LJ_Table4[8]  = "OXXOOXOXX"; break;
		case 78: LJ_Table4[0] = "XXOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOOXXXXOO";	LJ_Table4[3]  = "XOOXOXXXX";	LJ_Table4[4]  = "OOOOXXXXO";	LJ_Table4[5]  = "XXXOXXXOX";	LJ_Table4[6]  = "OOOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 79: LJ_Table4[0] = "XXOOXXXXX";LJ_Table4[1] = "XXOOOXXXO";	LJ_Table4[2]  = "OOXOXOOXO";	LJ_Table4[3]  = "OXOOXXXOO";	LJ_Table4[4]  = "XXOXOOOOX";	LJ_Table4[5]  = "XXXOXXXOX";	LJ_Table4[6]  = "OOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "OOOXXXXXX"; break;
		case 80: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XXOXOXOXO";	LJ_Table4[2]  = "XXOXXXXOO";	LJ_Table4[3]  = "OXXOOXXOO";	LJ_Table4[4]  = "XOXOXOXOX";	LJ_Table4[5]  = "XXXXOXOXO";	LJ_Table4[6]  = "OOXOOXXOX";	LJ_Table4[7]  = "XXXOXXXOX"; LJ_Table4[8]  = "OOOXOXXOO"; break;
		//18X
		case 81: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXXOXOOX";	LJ_Table4[2]  = "XOXXXOXOO";	LJ_Table4[3]  = "XXXOXOXOX";	LJ_Table4[4]  = "OXXOXOXXX";	LJ_Table4[5]  = "OXOOOOXXO";	LJ_Table4[6]  = "XOOXXXXOX";	LJ_Table4[7]  = "OXOXXXXOX"; LJ_Table4[8]  = "XOOXXXOOX"; break;
		// In the 18X group many rows are dense with 'X'. The shape of the array is the same as in
		// the earliest levels: nine strings of nine characters.
		case 82: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXOOO";	LJ_Table4[2]  = "XOXXXXXOO";	LJ_Table4[3]  = "OXXXXXXXO";	LJ_Table4[4]  = "XOOXOOXXO";	LJ_Table4[5]  = "XOXXOOXOX";	LJ_Table4[6]  = "OXXXOOOXX";	LJ_Table4[7]  = "XOOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 83: LJ_Table4[0] = "XOOXOOXXX";LJ_Table4[1] = "XOXXXOXXO";	LJ_Table4[2]  = "OXXOOXOXO";	LJ_Table4[3]  = "OOOXOOXOX";	LJ_Table4[4]  = "OXXOOOXOX";	LJ_Table4[5]  = "XXXOXXOXX";	LJ_Table4[6]  = "XOXOXXXXX";	LJ_Table4[7]  = "OOXOOXXXX"; LJ_Table4[8]  = "XXOOXXXOO"; break;
		case 84: LJ_Table4[0] = "XOOOXOXXO";LJ_Table4[1] = "OXXOXXXOO";	LJ_Table4[2]  = "XXXOOOXXO";	LJ_Table4[3]  = "XXOXXXXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXXXOXOXX";	LJ_Table4[6]  = "XOXOXXXXX";	LJ_Table4[7]  = "XOXOXXOXO"; LJ_Table4[8]  = "OOXOXOOXO"; break;
		case 85: LJ_Table4[0] = "OOXOXXOOO";LJ_Table4[1] = "OXXXXOOXX";	LJ_Table4[2]  = "OXXOOXXOX";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "OXXOOXXXO";	LJ_Table4[5]  = "OOXXXXXOX";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXXOXXO"; LJ_Table4[8]  = "XOOOXXXOO"; break;
		case 86: LJ_Table4[0] = "OXOXOOXXX";LJ_Table4[1] = "OXXOOXXOO";	LJ_Table4[2]  = "OOOXOXXXO";	LJ_Table4[3]  = "XOXXXOXOX";	LJ_Table4[4]  = "XXOOXXXOX";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "XXOXXXOXX";	LJ_Table4[7]  = "OXXOOXOXX"; LJ_Table4[8]  = "XOOXXOOXX"; break;
		case 87: LJ_Table4[0] = "OXXOOXXXO";LJ_Table4[1] = "XOOXOXXXX";	LJ_Table4[2]  = "OXOXOXXXO";	LJ_Table4[3]  = "OXXOXXOXO";	LJ_Table4[4]  = "XOXXXOXXO";	LJ_Table4[5]  = "XXOOXXXXO";	LJ_Table4[6]  = "XXXXXOOOX";	LJ_Table4[7]  = "XOOXXOOXO"; LJ_Table4[8]  = "OXXOOOOXX"; break;
		case 88: LJ_Table4[0] = "XXOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "OOXXXXXOO";	LJ_Table4[3]  = "XOOXOXXXX";	LJ_Table4[4]  = "XXOOXXXXO";	LJ_Table4[5]  = "XXXOXXOOX";	LJ_Table4[6]  = "OOOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOO"; LJ_Table4[8]  = "OOXXXXXXO"; break;
		case 89: LJ_Table4[0] = "XXOOXOXOX";LJ_Table4[1] = "XOOXOXXXO";	LJ_Table4[2]  = "XOXOXOOXX";	LJ_Table4[3]  = "OXOOXXXOX";	LJ_Table4[4]  = "XOOXOXOXX";	LJ_Table4[5]  = "XOXOXXXOX";	LJ_Table4[6]  = "XOXOXXXXX";	LJ_Table4[7]  = "OXXOOXOXX"; LJ_Table4[8]  = "XOOXOXOXO"; break;
		case 90: LJ_Table4[0] = "OXOXXXOXO";LJ_Table4[1] = "XXOOOXOXO";	LJ_Table4[2]  = "XXOXXXXOO";	LJ_Table4[3]  = "OOXXOXXOO";	LJ_Table4[4]  = "XOXXOOXOX";	LJ_Table4[5]  = "XXXXOXOXO";	LJ_Table4[6]  = "OOXXXXXOX";	LJ_Table4[7]  = "XXXOXXXOX"; LJ_Table4[8]  = "OOOXOXXOX"; break;
		//19X
		case 91: LJ_Table4[0] = "OXXOXOXOO";LJ_Table4[1] = "OXXXXOOOX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "XXXOXOXOX";	LJ_Table4[4]  = "OXXXXOXXX";	LJ_Table4[5]  = "OXOOXOXXO";	LJ_Table4[6]  = "XOOXXXXOX";	LJ_Table4[7]  = "OXOXXXXXX"; LJ_Table4[8]  = "XOOOXOOOX"; break;
		// The 19X group covers levels 91 to 99 only. Level 100 is listed under the 20X marker.
		case 92: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXOOX";	LJ_Table4[2]  = "XOXXXXXOO";	LJ_Table4[3]  = "OXXXXXXXO";	LJ_Table4[4]  = "XXOOOOXXO";	LJ_Table4[5]  = "XOXXOOXOX";	LJ_Table4[6]  = "OXXXOOXOX";	LJ_Table4[7]  = "XXOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 93: LJ_Table4[0] = "XOXXXOOOX";LJ_Table4[1] = "XOXXXOXXO";	LJ_Table4[2]  = "OXXOXXOOX";	LJ_Table4[3]  = "OXOXOOXOX";	LJ_Table4[4]  = "OXXXXOOXX";	LJ_Table4[5]  = "XXOXOXOXO";	LJ_Table4[6]  = "XOXOXXXXX";	LJ_Table4[7]  = "XOXXXOOXO"; LJ_Table4[8]  = "OXXOOXXOX"; break;
		case 94: LJ_Table4[0] = "OOOOXOXXO";LJ_Table4[1] = "OXXOXXXOX";	LJ_Table4[2]  = "XXXXOOXXO";	LJ_Table4[3]  = "XXOXXXXOX";	LJ_Table4[4]  = "OOOXXXOOX";	LJ_Table4[5]  = "OXXOXOXOX";	LJ_Table4[6]  = "OOXOXXXXX";	LJ_Table4[7]  = "XXOXXXXXO"; LJ_Table4[8]  = "OXOOXOOXX"; break;
		case 95: LJ_Table4[0] = "OOXOXXOXX";LJ_Table4[1] = "OXXXXOXOX";	LJ_Table4[2]  = "XOXOOXXOX";	LJ_Table4[3]  = "OXOXOOOXX";	LJ_Table4[4]  = "OXOXOXXXO";	LJ_Table4[5]  = "XOXXXXXOX";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "OXXXOOXXO"; LJ_Table4[8]  = "XOXOXXXOX"; break;
		case 96: LJ_Table4[0] = "XXXXXOOXX";LJ_Table4[1] = "XXXXOXXOX";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "XOXXXOOOX";	LJ_Table4[4]  = "XXOOXXXOO";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "XXOXOXOXX";	LJ_Table4[7]  = "OXOOOXOXX"; LJ_Table4[8]  = "XOOXXOOXX"; break;
		// Level 97 is not derived from level 7 in the same way as other groups. Row 0 here,
		// "OXOXOXXOX", shares little with level 7's "XXXOOOOOO".
		case 97: LJ_Table4[0] = "OXOXOXXOX";LJ_Table4[1] = "OXOXOXXXX";	LJ_Table4[2]  = "OXOXOXOXO";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "XXOXXOXXX";	LJ_Table4[5]  = "XOXXXOXOX";	LJ_Table4[6]  = "XOXXOXOXX";	LJ_Table4[7]  = "XXOOXOXXO"; LJ_Table4[8]  = "XXOOOOOXX"; break;
		case 98: LJ_Table4[0] = "XXOOXXXXO";LJ_Table4[1] = "OOXOXXOOX";	LJ_Table4[2]  = "XOOXXXXOX";	LJ_Table4[3]  = "XOOXOXOXX";	LJ_Table4[4]  = "XOOXXXXOO";	LJ_Table4[5]  = "XXXOXXOOX";	LJ_Table4[6]  = "OXOXXOOXO";	LJ_Table4[7]  = "OXXXXXOOX"; LJ_Table4[8]  = "XOXXXXXOX"; break;
		case 99: LJ_Table4[0] = "OXOOXXOXX";LJ_Table4[1] = "XXXXOXXOX";	LJ_Table4[2]  = "XOXOXOOXO";	LJ_Table4[3]  = "OXOXOXXOX";	LJ_Table4[4]  = "XOOXXXOOX";	LJ_Table4[5]  = "XXXOXXXOX";	LJ_Table4[6]  = "XOXOOXXXX";	LJ_Table4[7]  = "OOXOXXOXO"; LJ_Table4[8]  = "OXOXOXXXX"; break;
		//20X
		case 100: LJ_Table4[0] = "OXOOXXOXX";LJ_Table4[1] = "XOOXOXOXO";	LJ_Table4[2]  = "XXOXXXXOX";	LJ_Table4[3]  = "XOXXOXXXO";	LJ_Table4[4]  = "XOXXOOXOX";	LJ_Table4[5]  = "XXOXOXOXO";	LJ_Table4[6]  = "XOXXOXXOX";	LJ_Table4[7]  = "XXOOXXXOO"; LJ_Table4[8]  = "XOXXOXXOX"; break;
		// Levels 101 to 106 follow the same nine-row layout. Level 106 row 0, "XXXXXOXXX", has
		// eight 'X'.
		case 101: LJ_Table4[0] = "OXXOXOXOX";LJ_Table4[1] = "OXXXXOOXX";	LJ_Table4[2]  = "XOXXXOXOX";	LJ_Table4[3]  = "XXOXXOXOX";	LJ_Table4[4]  = "XOXXXOXXX";	LJ_Table4[5]  = "OXXOXOXOX";	LJ_Table4[6]  = "XOOXXXOOX";	LJ_Table4[7]  = "XXOXOXXXO"; LJ_Table4[8]  = "XOXOXOOOX"; break;
		case 102: LJ_Table4[0] = "OXOOOXXXO";LJ_Table4[1] = "XXXXOXXOX";	LJ_Table4[2]  = "XOXXXXXOX";	LJ_Table4[3]  = "OXXXXXXXO";	LJ_Table4[4]  = "XXOXOOXOX";	LJ_Table4[5]  = "XOXXOOXOO";	LJ_Table4[6]  = "OXXXOOXOX";	LJ_Table4[7]  = "XXOXXXXOO"; LJ_Table4[8]  = "OXXXOOXOX"; break;
		case 103: LJ_Table4[0] = "XOXXOOXOX";LJ_Table4[1] = "XOOXXOXXO";	LJ_Table4[2]  = "OXXOXXOXX";	LJ_Table4[3]  = "XXOXOXXOX";	LJ_Table4[4]  = "OXOXXOXXO";	LJ_Table4[5]  = "XXXOXXOXO";	LJ_Table4[6]  = "XXOOXXXXX";	LJ_Table4[7]  = "OXXXOOXXX"; LJ_Table4[8]  = "XOOOXOOXX"; break;
		case 104: LJ_Table4[0] = "OOXOXOXXO";LJ_Table4[1] = "OXXOXOXOX";	LJ_Table4[2]  = "XXXXOXXXO";	LJ_Table4[3]  = "XXOXXXOOX";	LJ_Table4[4]  = "OXOXXXXOX";	LJ_Table4[5]  = "OXXXXOXOO";	LJ_Table4[6]  = "XOOOXXXXX";	LJ_Table4[7]  = "XXOXXXXOX"; LJ_Table4[8]  = "OXXOXOOOX"; break;
		case 105: LJ_Table4[0] = "XOXOXXOXX";LJ_Table4[1] = "OXXOXOOXX";	LJ_Table4[2]  = "XXXOOXXOX";	LJ_Table4[3]  = "OXXXOXOXX";	LJ_Table4[4]  = "OXXOOXXOX";	LJ_Table4[5]  = "XOXXXXXOX";	LJ_Table4[6]  = "OOXOXOXXX";	LJ_Table4[7]  = "XOXXXOOXO"; LJ_Table4[8]  = "XOOOXXXOX"; break;
		// Row 0 has eight of its nine cells set to 'X', the densest first row in the table.
		case 106: LJ_Table4[0] = "XXXXXOXXX";LJ_Table4[1] = "XXXXOXXOX";	LJ_Table4[2]  = "XOOXOXXXO";	LJ_Table4[3]  = "XOXXXOOXX";	LJ_Table4[4]  = "XXOOOXXOX";	LJ_Table4[5]  = "OXOXXXOXO";	LJ_Table4[6]  = "XXOXOXOXX";	LJ_Table4[7]  = "OXOXOXOXX"; LJ_Table4[8]  = "OOOXXOOXX"; break;
		//21X
		case 107: LJ_Table4[0] = "XXXOXXXXO";LJ_Table4[1] = "XOXOOXXXX";	LJ_Table4[2]  = "XXOXOXXOX";	LJ_Table4[3]  = "OXXXOXOOX";	LJ_Table4[4]  = "XOXOXOXXX";	LJ_Table4[5]  = "XXOOXOXXO";	LJ_Table4[6]  = "XOOXOXOXX";	LJ_Table4[7]  = "XOXXXOXXO"; LJ_Table4[8]  = "OXXOOXOXX"; break;
		// Level 108 is the highest case. Level 109 and above fall through to the all-'O' default
		// instead of failing, so the caller cannot tell from the array alone whether a level
		// exists.
		case 108: LJ_Table4[0] = "XXOOXXXXO";LJ_Table4[1] = "OOXOXXOXX";	LJ_Table4[2]  = "XOXXXXXOX";	LJ_Table4[3]  = "XOOXOXXXX";	LJ_Table4[4]  = "XOOXXXXXO";	LJ_Table4[5]  = "XOXOXOXOX";	LJ_Table4[6]  = "OXOXXOOXX";	LJ_Table4[7]  = "OXOXXOOXX"; LJ_Table4[8]  = "XOXXXOXXO"; break;
		} 

		// The same array reference is returned whether or not a case matched. An unmatched level
		// returns the nine default rows and raises no error.
		return LJ_Table4;
	}

}

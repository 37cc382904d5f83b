/*
 * Returns the puzzle string at the given level index, or an empty string when no puzzles are set.
 */
using UnityEngine;

public class PuzzleDatabase : MonoBehaviour 
{
    
    public string[] puzzle;

    public string SelectPuzzle(int lj_level)
    {
        string puzzleValues = string.Empty;

        if(puzzle.Length>0)
        {
            puzzleValues = puzzle[lj_level];
        }

        return puzzleValues;
    }
}

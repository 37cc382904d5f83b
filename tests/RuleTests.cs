/*
 * Checks the level data for all 108 levels. Each answer must be a complete valid Sudoku grid, each
 * layout's open cells must leave exactly one solution, and out-of-range levels must give an
 * all-given layout. Solutions counts completions by backtracking on the first empty cell.
 */
using System.Linq;
using Xunit;

public class RuleTests : Playing
{
	// Counts the solutions of a grid (0 = empty), stopping at two.
	static int Solutions(int[] grid)
	{
		int cell = System.Array.IndexOf(grid, 0);
		if (cell < 0)
		{
			return 1;
		}
		int count = 0;
		// Stops once two solutions are found, because the test only needs to tell one solution
		// from more than one.
		for (int n = 1; n <= 9 && count < 2; n++)
		{
			if (!Enumerable.Range(0, 81).Any(j => grid[j] == n && (j / 9 == cell / 9 || j % 9 == cell % 9 || (j / 27 == cell / 27 && j % 9 / 3 == cell % 9 / 3))))
			{
				grid[cell] = n;
				count += Solutions(grid);
				// The cell is reset after each try, so the caller's grid comes back unchanged.
				grid[cell] = 0;
			}
		}
		return count;
	}

	[Fact]
	public void EveryLevelIsASolvedGridWhosePuzzleHasOneSolution()
	{
		StartGame();
		for (int level = 1; level <= 108; level++)
		{
			string answer = Answer(level), layout = Layout(level);
			Assert.Matches("^[1-9]{81}$", answer);
			for (int unit = 0; unit < 9; unit++)
			{
				Assert.Equal(9, Enumerable.Range(0, 9).Select(k => answer[unit * 9 + k]).Distinct().Count());
				Assert.Equal(9, Enumerable.Range(0, 9).Select(k => answer[k * 9 + unit]).Distinct().Count());
				// For box u, k walks its cells. For example, u = 4 and k = 5 give row 3 + 1 = 4
				// and column 3 + 2 = 5.
				Assert.Equal(9, Enumerable.Range(0, 9).Select(k => answer[(unit / 3 * 3 + k / 3) * 9 + unit % 3 * 3 + k % 3]).Distinct().Count());
			}
			Assert.Equal(1, Solutions(Enumerable.Range(0, 81).Select(i => layout[i] == 'X' ? 0 : answer[i] - '0').ToArray()));
		}
	}

	[Fact]
	public void LayoutsAreNineRowsOfNineAndUnknownLevelsAllGiven()
	{
		StartGame();
		Assert.Equal(new string('O', 81), Layout(0));
		Assert.Equal(new string('O', 81), Layout(109));
		for (int level = 1; level <= 108; level++)
		{
			string[] rows = Scenes.Select.LJ_Clear_Number_Level_Total_CS.LJ_Return_Clear_Number_Level_FUN(level);
			Assert.Equal(9, rows.Length);
			Assert.All(rows, row => Assert.Matches("^[OX]{9}$", row));
			Assert.Contains('X', string.Concat(rows));
		}
	}
}

/*
 * Checks how GridGenerator lays a word list on a grid 5 cells wide and 10 high. The result is read
 * back through the callback as the chosen words and a map from start cell to word. The longest
 * word runs down from the top row. Four words cross it, one vertical word sits to the left of
 * them, and one word fills the bottom two rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

// The word grid.
public class GridTests : Scene {

	[Fact]
	public void TheGridCrossesTheLongestWordAndFillsTheLeftColumnsAndBottomRows () {
		List<string> list = new List<string> { "Elephant", "Cat", "Dog", "Hen", "Ape", "Owl", "Gym" };
		// Twenty runs, so any placement that differs from run to run is checked each time.
		for (int run = 0; run < 20; run++) {
			List<string> chosen = null;
			Dictionary<Cell, WordInfo> map = null;
			// The arguments are the list, a count of 7 and a 5 by 10 grid, as the bounds checks
			// below show.
			new GridGenerator().generateGrid(list, 7, 5, 10, (words, grid) => { chosen = words; map = grid; });

			// All seven words are chosen, and the map holds them lower-cased.
			Assert.Equal(list.OrderBy(w => w), chosen.OrderBy(w => w));
			Assert.Equal(list.Select(w => w.ToLower()).OrderBy(w => w), map.Values.Select(info => info.word).OrderBy(w => w));
			WordInfo longest = map.Values.Single(info => info.word == "elephant");
			Assert.Equal(Direction.VERTICAL, longest.direction);
			Assert.Equal(0, longest.cell.y);
			int column = longest.cell.x;
			// The leftmost start of the horizontal words in rows 0 to 7, the rows that elephant
			// covers.
			int groupLeft = map.Values.Where(info => info.direction == Direction.HORIZONTAL && info.cell.y < 8).Min(info => info.cell.x);
			foreach (KeyValuePair<Cell, WordInfo> entry in map) {
				WordInfo info = entry.Value;
				Assert.Equal(entry.Key, info.cell);
				bool vertical = info.direction == Direction.VERTICAL;
				// Each word must fit: a horizontal word of length 3 starts at x 0 to 2, and a
				// vertical one of length 3 starts at y 0 to 7.
				Assert.InRange(info.cell.x, 0, (vertical ? 5 : 5 - info.word.Length + 1) - 1);
				Assert.InRange(info.cell.y, 0, (vertical ? 10 - info.word.Length + 1 : 10) - 1);
				if (info == longest) {
					continue;
				}
				if (vertical) {
					Assert.True(info.cell.x < groupLeft);
				} else if (info.cell.y < 8) {
					// A crossing word shares elephant's letter at its row: its letter at column
					// minus start x must match.
					Assert.Equal("elephant"[info.cell.y], info.word[column - info.cell.x]);
				} else {
					Assert.Equal(Direction.HORIZONTAL, info.direction);
				}
			}
			// With seven words, that leaves exactly one extra vertical word and one word in rows 8
			// and 9, so four words cross elephant.
			Assert.Equal(1, map.Values.Count(info => info.direction == Direction.VERTICAL && info != longest));
			Assert.Equal(1, map.Values.Count(info => info.cell.y >= 8));
		}
	}

	[Fact]
	public void AListShorterThanTheCountGivesAllItsWords () {
		Dictionary<Cell, WordInfo> map = null;
		// Runs on a task with a 5 s wait, so a generator that never returns fails the test instead
		// of hanging it. With 3 words and a count of 5, all three words come back.
		Task run = Task.Run(() => new GridGenerator().generateGrid(new List<string> { "Elephant", "Cat", "Dog" }, 5, 5, 10, (words, grid) => map = grid));

		Assert.True(run.Wait(5000));
		Assert.Equal(new[] { "cat", "dog", "elephant" }, map.Values.Select(info => info.word).OrderBy(w => w));
	}
}

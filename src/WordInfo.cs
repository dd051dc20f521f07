 

/// <summary>
/// Word placed from a start cell, running vertically or horizontally.
/// </summary>
public class WordInfo {
	public string word;
	public Cell cell;
	public Direction direction;

	public WordInfo(string word, Cell cell, Direction direction) {
		this.word = word;
		this.cell = cell;
		this.direction = direction;
	}
}

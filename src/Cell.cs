/// <summary>
/// Value type holding an x and y grid position, printed as "(x,y)".
/// </summary>
public struct Cell {
	public int x;
	public int y;

	public Cell(int x, int y) {
		this.x = x;
		this.y = y;
	}

	public override string ToString()
	{
		return string.Format("({0},{1})", x, y);
	}
}

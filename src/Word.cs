 

/// <summary>
/// Word crossing the longest word: parentLetterIndex is the position there, and letterIndex is the
/// position here.
/// </summary>
public class Word {
	public string word;
	public int parentLetterIndex;
	public int letterIndex;

}

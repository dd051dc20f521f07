/*
 * Lays out a random selection of words on a grid and reports the layout through a callback.
 * generateGrid draws a sublist, lowercases it, and retries generateMap until each word has its own
 * start cell. generateMap hangs crossing words off the longest word, fills the spare columns with
 * vertical words and the spare rows with horizontal ones, and then places the group.
 * calculateGroupWidth must run before the placement steps, because groupWidth and groupShift carry
 * its result to them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GridGenerator {
	/// <summary>
	/// Number of columns the crossing group spans, set by calculateGroupWidth.
	/// </summary>
	public int groupWidth;
	/// <summary>
	/// Column of the longest word inside the group, equal to the largest letterIndex among the
	/// crossing words.
	/// </summary>
	public int groupShift;

	/// <summary>
	/// Receives the chosen words in their original case, and the lowercase placements keyed by
	/// start cell.
	/// </summary>
	public delegate void OnGridGenerated(List<String> words,  Dictionary<Cell, WordInfo> map);

	public GridGenerator() {
	}

	 
	/// <summary>
	/// Retries with a new random sublist until the map holds all its words: wordCount, or the whole
	/// list when that is shorter. Entries are keyed by start cell, so two words starting on one cell
	/// keep only one and force a retry.
	/// </summary>
	public void generateGrid(List<string> fullWordList, int wordCount, int gridWidth, int gridHeight, OnGridGenerated onGridGenerated) {
		Dictionary<Cell, WordInfo> map = null;
		List<string> words = null;
		while (map == null) {
			words = getWordSublist (fullWordList, wordCount);
			map = generateMap (makeNewLowerList (words), gridWidth, gridHeight);

			if (map.Count < words.Count) {
				Debug.Log ("generation failed");
                map = null;
			}
		}


		onGridGenerated (words, map);
	}

	private List<string> getWordSublist(List<string> fullList, int count) {
		var newWordList = new List<string> ();
		// Picks are taken from a copy and removed from it, so no word repeats and the caller's
		// list stays unchanged.
		var copyFullList = new List<string> (fullList);
		Debug.Log ("== getWordSublist");
	


		int listSize = Mathf.Min (count, copyFullList.Count);

		for (int i = 0; i < listSize; i++) {
			int randomIndex = UnityEngine.Random.Range (0, copyFullList.Count);
			newWordList.Add (copyFullList [randomIndex]);
			Debug.Log (copyFullList [randomIndex].ToLower ());
			copyFullList.RemoveAt (randomIndex);
		}
		Debug.Log ("==");
		return newWordList;
	}

	 
	private Dictionary<Cell, WordInfo> generateMap(List<string> words, int gridWidth, int gridHeight) {
		var map = new Dictionary<Cell, WordInfo> ();

		String longestWord = findLongestWord (words);
		// Only the first copy is removed, and the remaining words are then matched against its
		// letters in order.
		words.Remove (longestWord);
		Debug.Log ("longest word: " + longestWord);
		var group = new List<Word> ();

		for (int i = 0; i < longestWord.Length; i++) {
			char letter = longestWord [i];
			for (int j = 0; j < words.Count; ++j) {
				string word = words [j];
				// The first remaining word that contains the letter is taken and removed, so each
				// letter gets at most one crossing word.
				int index = word.IndexOf (letter);

				if (index != -1) {
					var newWord = new Word ();
					newWord.word = word;
					newWord.parentLetterIndex = i;
					newWord.letterIndex = index;
					group.Add (newWord);
					words.RemoveAt (j);
					break;
				}
			}
		}
		Debug.Log ("group: " + group.Count);
		calculateGroupWidth (group);

		// These are the spare columns beside the group and the spare rows below the longest word;
		// for example, width 10 with group width 5 leaves 5 columns.
		int ltr = gridWidth - groupWidth;
		int tb = gridHeight - longestWord.Length;

		Debug.Log ("left n right " + ltr);
		Debug.Log ("top n bottom "+ tb);

		int vertical = 0;




		// A group wider than the grid places nothing, and the empty map makes generateGrid retry.
		if (groupWidth <= gridWidth) {
			for (int i = 0; i < ltr; i++) {
				string word = findLongestWord (words);
				if (word != null) {
					words.Remove (word);
					// Integer Range excludes its max, so a 4-letter word in height 10 starts on a
					// row from 0 to 5.
					var y = UnityEngine.Random.Range (0, gridHeight - word.Length);
					var cell = new Cell (i, y);
					var wordInfo = new WordInfo (word, cell, Direction.VERTICAL);
					map [wordInfo.cell] = wordInfo;
					vertical++;
				}
			}

			for (int i = 0; i < tb; i++) {
				string word = findLongestWord (words);
				if (word != null) {
					words.Remove (word);
					// Horizontal words start to the right of the vertical columns and fill rows
					// from the bottom, so i = 0 uses row gridHeight - 1.
					var x = UnityEngine.Random.Range (ltr, gridWidth - word.Length); 
					var cell = new Cell (x, gridHeight - (i+1));
					var wordInfo = new WordInfo (word, cell, Direction.HORIZONTAL);
					map [wordInfo.cell] = wordInfo;
				}
			}

			// vertical moves the group right, past the columns the vertical words took.
			putGroupIntoMap (map, longestWord, group, vertical);
		}

		for (int i = 0; i < words.Count; ++i) {
			Debug.Log (words[i]);
		}

		return map;
	} 

	/// <summary>
	/// Example: crossings at index 1 of "cat" and index 3 of "horse" give shift 3, width 5. An
	/// empty group gives shift 0 and width 1, the longest word's own column.
	/// </summary>
	private void calculateGroupWidth(List<Word> group) {
		int letterToRight = 0;
		int letterToleft = 0;
		int wordStartIndex = 0;
		int wordWidth = 1;

		for (int i = 0; i <  group.Count; i++) {
			Word word = group [i];
			letterToRight = Mathf.Max (letterToRight, word.word.Length - word.letterIndex - 1);
			letterToleft = Mathf.Max (letterToleft, word.letterIndex);
			wordStartIndex = letterToleft;
			wordWidth = letterToleft + letterToRight + 1;

			Debug.Log (string.Format ("word {0} shift {1} letterIndex {2} width {3}", word.word, wordStartIndex, word.letterIndex, wordWidth));
		}
		Debug.Log (string.Format ("shift {0} width {1}", wordStartIndex, wordWidth));
		groupShift = wordStartIndex;
		groupWidth = wordWidth;
	}

	/// <summary>
	/// Ties keep the earlier word, and an empty list gives null.
	/// </summary>
	private string findLongestWord(List<string> words) {
		string longestWord = null;
		for (int i = 0; i < words.Count; i++) {
			if (longestWord == null || words [i].Length > longestWord.Length) {
				longestWord = words [i];
			}
		}
		return longestWord; 
	}

	 
	private void putGroupIntoMap(Dictionary<Cell, WordInfo> map, String longestWord, List<Word> group, int nVertical) {
		Cell cell = new Cell (groupShift + nVertical, 0);
		WordInfo wordInfo = new WordInfo (longestWord, cell, Direction.VERTICAL);
		map [wordInfo.cell] = wordInfo;

		for (int i = 0; i < group.Count; i++) {
			Word word = group [i];
			// Puts the crossing letter under the longest word's column; for example, shift 3 and
			// letterIndex 1 give column 2 before the offset.
			int x = groupShift - word.letterIndex;
			int y = word.parentLetterIndex;

			x = x + nVertical;
			cell = new Cell (x, y);
			wordInfo = new WordInfo (word.word, cell, Direction.HORIZONTAL);
			// A start cell that is already used overwrites the earlier entry, so the map comes up
			// short and generateGrid retries.
			map [wordInfo.cell] = wordInfo;
		}

		Cell[] keys = new Cell[map.Keys.Count];
		map.Keys.CopyTo(keys, 0);
		foreach (Cell key in keys) {
			var wInfo = map [key];

			Debug.Log ("w " + wInfo.word + " c " + wInfo.cell.x + " " + wInfo.cell.y + " d " + wInfo.direction);
		}

	}

	/// <summary>
	/// generateMap removes words from its list, so it gets this copy instead of the sublist passed
	/// back to the caller.
	/// </summary>
	public static List<string> makeNewLowerList(List<string> words) {
		var newList = new List<string> ();
		for (int i = 0; i < words.Count; i++) {
			newList.Add (words [i].ToLower ());
		}
		return newList;
	}
}

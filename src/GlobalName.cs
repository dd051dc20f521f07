/// <summary>
/// The game's state shared between scenes.
/// </summary>
public class GlobalName {
	public static float gMusicVolume;
	// 1 starts the music; at 0, CheckMusic stops it every frame.
	public static int gMusicStatus = 1;
	public static int gTableId;
	public static int gModuleType;
	public static int gQuestionCount;
	public static int gAttempt;
	public static int gGameToken;
	public static int gTotalToken;
	public static int gBeeHscore;
	public static int gUnlockG1;
	public static int gUnlockG3;
}

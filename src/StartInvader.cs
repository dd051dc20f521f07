/// <summary>
/// The invader game's shared state.
/// </summary>
public class StartInvader {
	public static int gInvaderGameState;
	public static int gMoveDirection;
	public static int gdrop;
}

/// <summary>
/// Adds one point, then raises OnPointAnimate so subscribers see the new count.
/// </summary>
public class GameStateManager {

	public static event System.Action OnPointAnimate;

	public static void ScorePoint () {
		PointManager.AddPoint ();
		OnPointAnimate?.Invoke ();
	}
}

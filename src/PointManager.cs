/// <summary>
/// Keeps one static point count, starting at zero and raised by one per AddPoint.
/// </summary>
public class PointManager {

	private static int points = 0;

	public static int GetPoints () {
		return points;
	}

	public static void AddPoint () {
		points++;
	}
}

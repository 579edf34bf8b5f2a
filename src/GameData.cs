/// <summary>
/// Holds the gold count in a static field shared program-wide.
/// </summary>
public class GameData {
	public static int Gold;
}

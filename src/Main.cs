/*
 * Gives one shared instance holding the user data and a fixed star-time table, reached through
 * Sington.
 */
using GameDataEditor;

public class Main
{
	static Main _main = new();

	GDEUserData _userData = new();

	// Star times of each level, indexed by nowlevel
	GDELevelData[] _levels =
	{
		new GDELevelData { g3st = 90, g2st = 60, g1st = 30 },
		new GDELevelData { g3st = 125, g2st = 90, g1st = 45 },
	};

	public static Main Sington()
	{
		return _main;
	}

	public GDEUserData GetUserData()
	{
		return _userData;
	}

	public GDELevelData GetNowLevelData(int level)
	{
		// Only levels 0 and 1 exist; any other index throws IndexOutOfRangeException.
		return _levels[level];
	}
}

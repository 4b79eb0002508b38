/*
 * Plain records for car data, a level's three star times and the user's current level.
 */
namespace GameDataEditor
{
	public class GDECarData
	{
		public bool isunlcok;
		public int number;
		public string buycarneedrealmoney;
	}

	public class GDELevelData
	{
		public float g1st;
		public float g2st;
		public float g3st;
	}

	public class GDEUserData
	{
		public int nowlevel;
	}
}

using WPFObjects;
namespace LAEngine
{
	/// <summary>
	/// What lies on a cell: a message, a level exit or an enemy point.
	/// </summary>
	public class UseObject : IUseObject
	{
		string[] lines;
		int line;
		RectangleWPF banner;
		public string[] Enemies;

		public string objType { get; private set; }
		public string NextLevelName { get; private set; }

		public void CreateEnemyPoint(string[] ArrayEnemy)
		{
			objType = "enemyPoint";
			Enemies = ArrayEnemy;
		}

		public void CreateNextLevel(string levelName)
		{
			objType = "nextLevel";
			NextLevelName = levelName;
		}

		public void CreateMessage(string[] messages)
		{
			objType = "message";
			lines = messages;
		}

		/// <summary>
		/// Shows the next line in a banner along the window's foot and returns true; after the last
		/// line, hides the banner and returns false, and the next call starts again.
		/// </summary>
		public bool NextMessage()
		{
			if (banner == null)
				banner = new RectangleWPF(0, 672, 1296, 96);
			banner.Visible = line < lines.Length;
			if (!banner.Visible)
			{
				line = 0;
				return false;
			}
			banner.Text = lines[line++];
			banner.ToFront();
			return true;
		}
	}
}

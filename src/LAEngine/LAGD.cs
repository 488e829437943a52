namespace LAEngine
{
	/// <summary>
	/// The game's data. Grid holds the level's 16 rows, indexed by Y, each indexed by X.
	/// </summary>
	public static class LAGD
	{
		public static ITransitionPic TransPic;
		public static IPlayerWorld Player;
		public static LevelGrid[] Grid;
	}
}

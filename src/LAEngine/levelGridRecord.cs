namespace LAEngine
{
	/// <summary>
	/// One cell of a level: what the player can use there, and whether the player can enter it.
	/// </summary>
	public struct levelGridRecord
	{
		public IUseObject GridObject;
		public bool CanEnter;

		/// <summary>
		/// An empty cell that the player can enter.
		/// </summary>
		public void Init()
		{
			GridObject = null;
			CanEnter = true;
		}

		public static bool operator == (levelGridRecord a, levelGridRecord b)
		{
			return a.GridObject == b.GridObject && a.CanEnter == b.CanEnter;
		}

		public static bool operator != (levelGridRecord a, levelGridRecord b)
		{
			return !(a == b);
		}
	}
}

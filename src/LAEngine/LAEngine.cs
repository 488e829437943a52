using GraphWPF;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WPFObjects;
using System.Runtime.CompilerServices;
using PABCSystem;
using static WPFObjects.WPFObjects;
namespace LAEngine
{
	/// <summary>
	/// KeyDown treats objType nextLevel as a level exit and reads NextLevelName.
	/// </summary>
	public interface IUseObject
	{
		string objType { get; }
		void CreateEnemyPoint(string[] ArrayEnemy);
		void CreateNextLevel(string levelName);
		void CreateMessage(string[] messages);
		string NextLevelName { get; }
		bool NextMessage();
	}

	public interface IPlayerWorld
	{
		void SetPos(int x, int y);
		void MoveOn(int x, int y, string dir);
		void UseGrid();
		void Destroy();
		int GetX { get; }
		int GetY { get; }
		/// <summary>
		/// While true, KeyDown ignores movement and E.
		/// </summary>
		bool isBlocked { get; set; }
	}

	public interface ITransitionPic
	{
		void Show();
		void Hide();
		void ToFront();
		/// <summary>
		/// Space hides the picture only while this is true.
		/// </summary>
		bool CanHide { get; }
	}

	public static class LAEngine
	{
		/// <summary>
		/// Fills a fresh grid from the level's entry in data/levels.json, puts the player on its
		/// start cell and shows the transition picture.
		/// </summary>
		public static void ChangeLevel(string levelName)
		{
			var loader = new LALoader("data/levels.json");
			string level = "$." + levelName;
			LAGD.Grid = new LevelGrid[16];
			for (int y = 0; y < 16; ++y)
				LAGD.Grid[y] = new LevelGrid();
			foreach (var cell in loader.GetValue<int[][]>(level + ".walls"))
				LAGD.Grid[cell[1]].NullBasedArray[cell[0]].CanEnter = false;
			// The player reads a message from beside it, and can enter exits and enemy points.
			foreach (var message in loader.GetValue<JToken[]>(level + ".messages"))
				Place(message, false).CreateMessage(message["lines"].ToObject<string[]>());
			foreach (var exit in loader.GetValue<JToken[]>(level + ".exits"))
				Place(exit, true).CreateNextLevel((string)exit["level"]);
			foreach (var enemy in loader.GetValue<JToken[]>(level + ".enemies"))
				Place(enemy, true).CreateEnemyPoint(enemy["names"].ToObject<string[]>());
			var start = loader.GetValue<int[]>(level + ".start");
			if (LAGD.Player == null)
				LAGD.Player = new PlayerWorld(start[0], start[1]);
			else
				LAGD.Player.SetPos(start[0], start[1]);
			LAGD.TransPic.Show();
		}

		/// <summary>
		/// Puts a new object on the cell that the entry names.
		/// </summary>
		static IUseObject Place(JToken entry, bool canEnter)
		{
			var cell = entry["cell"].ToObject<int[]>();
			IUseObject obj = new UseObject();
			LAGD.Grid[cell[1]].NullBasedArray[cell[0]].GridObject = obj;
			LAGD.Grid[cell[1]].NullBasedArray[cell[0]].CanEnter = canEnter;
			return obj;
		}
	}
}

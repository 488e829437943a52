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
}

using WPFObjects;
namespace LAEngine
{
	/// <summary>
	/// The player: a 48x48 rectangle on its cell, facing the way it last turned.
	/// </summary>
	public class PlayerWorld : IPlayerWorld
	{
		RectangleWPF rect = new RectangleWPF(0, 0, 48, 48);
		int faceX = 0, faceY = 1;
		/// <summary>
		/// The message whose line shows; the player doesn't walk meanwhile.
		/// </summary>
		IUseObject message;

		public int GetX { get; private set; }
		public int GetY { get; private set; }
		public bool isBlocked { get; set; }

		public PlayerWorld(int x, int y)
		{
			rect.Text = "player down";
			SetPos(x, y);
		}

		public void SetPos(int x, int y)
		{
			GetX = x;
			GetY = y;
			rect.MoveTo(x * 48, y * 48);
		}

		/// <summary>
		/// Faces dir and steps x, y cells, unless that cell is outside the grid or can't be entered.
		/// </summary>
		public void MoveOn(int x, int y, string dir)
		{
			if (message != null)
				return;
			faceX = x;
			faceY = y;
			rect.Text = "player " + dir;
			if (Near(x, y)?.CanEnter == true)
				SetPos(GetX + x, GetY + y);
		}

		/// <summary>
		/// Shows the next line of a message on the faced cell.
		/// </summary>
		public void UseGrid()
		{
			var io = Near(faceX, faceY)?.GridObject;
			if (io != null && io.objType == "message")
				message = io.NextMessage() ? io : null;
		}

		public void Destroy()
		{
			rect.Destroy();
		}

		/// <summary>
		/// The record of the cell x, y from the player's, or null outside the grid.
		/// </summary>
		levelGridRecord? Near(int x, int y)
		{
			x += GetX;
			y += GetY;
			if (x < 0 || y < 0 || x >= 27 || y >= LAGD.Grid.Length)
				return null;
			return LAGD.Grid[y].NullBasedArray[x];
		}
	}
}

using WPFObjects;
namespace LAEngine
{
	/// <summary>
	/// The picture over the whole window between levels. It can be hidden from the first frame
	/// after Show on.
	/// </summary>
	public class TransitionPic : ITransitionPic
	{
		RectangleWPF pic = new RectangleWPF(0, 0, 1296, 768);

		public bool CanHide { get; private set; }

		/// <summary>
		/// Covers the window and blocks the player.
		/// </summary>
		public void Show()
		{
			pic.Visible = true;
			pic.Text = "Loading the level...";
			LAGD.Player.isBlocked = true;
			CanHide = false;
		}

		public void Hide()
		{
			pic.Visible = false;
			LAGD.Player.isBlocked = false;
			CanHide = false;
		}

		public void ToFront()
		{
			pic.ToFront();
			if (pic.Visible && !CanHide)
			{
				CanHide = true;
				pic.Text = "Press Space to continue";
			}
		}
	}
}

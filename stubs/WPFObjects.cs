// Stand-in for PascalABC.NET's WPFObjects unit, which is in no registry and draws in a WPF window
// that does not run here: the window is the console, and a rectangle is a line in each frame.
// Only the members that the game calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Input;

namespace WPFObjects
{
	public delegate void DrawHandler(double dt);
	public delegate void KeyHandler(Key k);

	public static class WPFObjects
	{
		public static ConsoleWindow Window = new ConsoleWindow();
		public static DrawHandler OnDrawFrame;
		public static KeyHandler OnKeyDown;
		/// <summary>
		/// The drawn rectangles, back to front.
		/// </summary>
		public static List<RectangleWPF> Objects = new List<RectangleWPF>();
	}

	public class ConsoleWindow
	{
		public string Caption;
		public bool IsFixedSize;
		public double Width, Height;

		public void SetSize(double width, double height)
		{
			Width = width;
			Height = height;
		}

		public void CenterOnScreen()
		{
		}

		/// <summary>
		/// Waits until the game handles keys, then draws a frame and passes on the key that the next
		/// line of input names, skipping lines that name none, until input ends.
		/// </summary>
		public void Run()
		{
			while (WPFObjects.OnKeyDown == null)
				Thread.Sleep(10);
			Console.WriteLine($"{Caption} {Width}x{Height}");
			var clock = Stopwatch.StartNew();
			while (true)
			{
				WPFObjects.OnDrawFrame?.Invoke(clock.Elapsed.TotalSeconds);
				clock.Restart();
				foreach (var r in WPFObjects.Objects)
					if (r.Visible)
						Console.WriteLine($"{r.Left},{r.Top} {r.Width}x{r.Height} {r.Text}");
				Console.WriteLine();
				string line;
				Key k;
				do
				{
					line = Console.ReadLine();
					if (line == null)
						return;
				} while (!Enum.TryParse(line.Trim(), true, out k));
				WPFObjects.OnKeyDown(k);
			}
		}
	}

	public class RectangleWPF
	{
		public double Left, Top, Width, Height;
		public string Text = "";
		public bool Visible = true;

		public RectangleWPF(double x, double y, double width, double height)
		{
			Left = x;
			Top = y;
			Width = width;
			Height = height;
			WPFObjects.Objects.Add(this);
		}

		public void MoveTo(double x, double y)
		{
			Left = x;
			Top = y;
		}

		/// <summary>
		/// Draws it above every other rectangle.
		/// </summary>
		public void ToFront()
		{
			Destroy();
			WPFObjects.Objects.Add(this);
		}

		public void Destroy()
		{
			WPFObjects.Objects.Remove(this);
		}
	}
}

/*
 * Plays the game through summer_practice's StartGame, KeyDown and OnDraw, the handlers that the
 * window calls, and checks LAGD's grid and player and the visible rectangles' texts. Start resets
 * LAGD.Player before StartGame, and Play adds one frame and a Space press, which hide the
 * transition picture.
 */
using System.Linq;
using System.Windows.Input;
using LAEngine;
using WPFObjects;
using Xunit;
using Game = summer_practice.summer_practice;

/// <summary>
/// Plays the shipped levels through the handlers that the window calls. The tests share LAGD, so
/// they stay in one class, which xunit runs serially.
/// </summary>
public class GameTests
{
	static void Start()
	{
		LAGD.Player = null;
		Game.StartGame();
	}

	static void Press(params Key[] keys)
	{
		foreach (var k in keys)
			Game.KeyDown(k);
	}

	/// <summary>
	/// Starts the save file's level and hides the transition picture.
	/// </summary>
	static void Play()
	{
		Start();
		// A Space pressed before any frame leaves the player blocked, as
		// SpaceHidesThePictureOnlyAfterAFrame shows, so the frame must come first.
		Game.OnDraw(0);
		Press(Key.Space);
	}

	static string[] Shown()
	{
		// Texts of the visible rectangles, back to front.
		return WPFObjects.WPFObjects.Objects.Where(r => r.Visible).Select(r => r.Text).ToArray();
	}

	[Fact]
	public void StartLoadsTheSavedLevel()
	{
		Start();
		Assert.Equal(new[] { 2, 2 }, new[] { LAGD.Player.GetX, LAGD.Player.GetY });
		Assert.False(LAGD.Grid[2].NullBasedArray[5].CanEnter);
		Assert.Equal(16, LAGD.Grid.Length);
	}

	[Fact]
	public void SpaceHidesThePictureOnlyAfterAFrame()
	{
		Start();
		Press(Key.Space, Key.D);
		Assert.True(LAGD.Player.isBlocked);
		Assert.Equal(2, LAGD.Player.GetX);
		Game.OnDraw(0);
		Press(Key.Space, Key.D);
		Assert.False(LAGD.Player.isBlocked);
		Assert.Equal(3, LAGD.Player.GetX);
	}

	[Fact]
	public void WalkingStopsAtAWallAndTheEdge()
	{
		Play();
		// From 2,2: D reaches 3, Right reaches 4, and D stops because cell 5,2 can't be entered.
		Press(Key.D, Key.Right, Key.D);
		Assert.Equal(new[] { 4, 2 }, new[] { LAGD.Player.GetX, LAGD.Player.GetY });
		// W and Up reach row 0; the last W aims at row -1, outside the grid, so Near returns null.
		Press(Key.W, Key.Up, Key.W);
		Assert.Equal(new[] { 4, 0 }, new[] { LAGD.Player.GetX, LAGD.Player.GetY });
	}

	[Fact]
	public void EReadsAMessageLineByLine()
	{
		Play();
		Press(Key.S, Key.S, Key.E, Key.A);
		Assert.Equal(new[] { 2, 3 }, new[] { LAGD.Player.GetX, LAGD.Player.GetY });
		Assert.Contains("Welcome to the village.", Shown());
		Press(Key.E);
		Assert.Contains("The cave lies to the east.", Shown());
		// The third E passes both lines: the banner hides and the player walks again.
		Press(Key.E);
		Assert.DoesNotContain("The cave lies to the east.", Shown());
		Press(Key.E);
		Assert.Contains("Welcome to the village.", Shown());
		Press(Key.E, Key.E, Key.A, Key.E, Key.A);
		Assert.Equal(0, LAGD.Player.GetX);
	}

	[Fact]
	public void EOnAnExitTakesItsLevel()
	{
		Play();
		Press(Key.W, Key.W, Key.D, Key.D, Key.D, Key.D, Key.D, Key.D, Key.D, Key.D, Key.S, Key.S, Key.E);
		Assert.Equal(new[] { 1, 1 }, new[] { LAGD.Player.GetX, LAGD.Player.GetY });
		Assert.False(LAGD.Grid[1].NullBasedArray[3].CanEnter);
		Assert.True(LAGD.Player.isBlocked);
	}

	[Fact]
	public void LevelGridClonesAndCompares()
	{
		var grid = new LevelGrid();
		grid.NullBasedArray[3].CanEnter = false;
		var copy = grid.Clone();
		Assert.True(grid == copy);
		Assert.False(grid != copy);
		copy.NullBasedArray[26].GridObject = new UseObject();
		Assert.False(grid == copy);
		Assert.True(grid != copy);
	}
}

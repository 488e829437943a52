/*
 * Starts the game: Main prepares the runtime once, opens a fixed-size window, loads the level
 * named in data/userdata.json and then hands control to frame and key handlers. Each frame lifts
 * the transition picture to the front, and each key press may hide that picture, move the player,
 * use the current cell or follow an exit to another level. The state shared by all of these is the
 * transition picture, grid and player in LAEngine.LAGD, which StartGame fills before the handlers
 * are attached.
 */
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using GraphWPF;
using System.Runtime.CompilerServices;

public class NamespaceUsageAttribute : Attribute
{
	public string Namespace;
	
	public int count;
	
	public NamespaceUsageAttribute(int count, string namespaceName)
	{
		this.count = count;
		this.Namespace = namespaceName;
	}
	
}

namespace summer_practice
{
    public class MarkerAttribute : Attribute
    {
    }
    
    [Marker()]
    public class summer_practice
    {
        
        public static void OnDraw(double dt)
        {
			LAEngine.LAGD.TransPic.ToFront();
		}
        
        public static void KeyDown(Key k)
        {
			// Space hides the picture only when it allows hiding, and the same key still goes on
			// to the player checks below.
			if (LAEngine.LAGD.TransPic.CanHide && k == Key.Space)
				LAEngine.LAGD.TransPic.Hide();
			
			if (LAEngine.LAGD.Player == null || LAEngine.LAGD.Player.isBlocked) 
				return;
				
			if (k == Key.E) 
			{
				// E acts on the cell the player stands on, row chosen by y and cell by x; an exit
				// switches level and returns, and anything else goes to UseGrid.
				var io = LAEngine.LAGD.Grid[LAEngine.LAGD.Player.GetY].NullBasedArray[LAEngine.LAGD.Player.GetX].GridObject;
				
				if (io != null && io.objType == "nextLevel")
				{
					LAEngine.LAEngine.ChangeLevel(io.NextLevelName);
					return;
				}
				LAEngine.LAGD.Player.UseGrid();					
			}	
			
			// Each step is one cell: up and down change y by -1 and +1, left and right change x by
			// -1 and +1, and E matches none of these keys.
			if (k == Key.W || k == Key.Up)
				LAEngine.LAGD.Player.MoveOn(0, -1, "up");
			else
			if (k == Key.S || k == Key.Down)
				LAEngine.LAGD.Player.MoveOn(0, 1, "down");
			else
			if (k == Key.A || k == Key.Left)
				LAEngine.LAGD.Player.MoveOn(-1, 0, "left");
			else
			if (k == Key.D || k == Key.Right)
				LAEngine.LAGD.Player.MoveOn(1, 0, "right");
		}
        
        public static void StartGame()
        {
            WPFObjects.WPFObjects.Window.Caption = "Little Adventure";
            WPFObjects.WPFObjects.Window.IsFixedSize = true;
            WPFObjects.WPFObjects.Window.SetSize(1296D, 768D);
            WPFObjects.WPFObjects.Window.CenterOnScreen();
            // TransPic is set before ChangeLevel, because ChangeLevel calls its Show.
            LAEngine.LAGD.TransPic = new LAEngine.TransitionPic();
            LAEngine.LALoader loader = new LAEngine.LALoader("data/userdata.json");
            LAEngine.LAEngine.ChangeLevel(loader.GetValue<String>("$.current_level"));
            // += keeps any existing frame handlers. The key handler below replaces
            // any existing one.
            WPFObjects.WPFObjects.OnDrawFrame += OnDraw;
            WPFObjects.WPFObjects.OnKeyDown = KeyDown;
        }
        public static bool initialized;
        
        public static void InitializeRuntime()
        {
            // The flag makes every call after the first return at once.
            if (initialized)
                return;
			
			initialized = true;
PABCSystem.PABCSystem.IsConsoleApplication = false;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", ("ru"));
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", ("ru-RU"));
PABCSystem_implementation______.PABCSystem_implementation______.op();
PABCExtensions_implementation______.PABCExtensions_implementation______.ot();
__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ou();
GraphWPFBase_implementation______.GraphWPFBase_implementation______.ov();
GraphWPF_implementation______.GraphWPF_implementation______.ox();
WPFObjects_implementation______.WPFObjects_implementation______.pa();
		}
        
        /// <summary>
        /// The runtime starts the window, whose thread keeps the program running after StartGame.
        /// </summary>
        public static void Main()
        {
            InitializeRuntime();
            StartGame();
        }
        
        public static void DoNothing()
        {
        }
    }
}

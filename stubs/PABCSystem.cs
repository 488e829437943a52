// Stand-in for the PascalABC.NET runtime and the initialisation of its units, which are in no
// registry: only what summer_practice.InitializeRuntime calls. The units have nothing to set up
// here, but for GraphWPFBase, which starts the window on a thread of its own.
using System.Collections.Generic;
using System.Threading;

namespace PABCSystem
{
	public static class PABCSystem
	{
		public static bool IsConsoleApplication = true;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
	}
}

namespace PABCSystem_implementation______
{
	public static class PABCSystem_implementation______
	{
		public static void op()
		{
		}
	}
}

namespace PABCExtensions_implementation______
{
	public static class PABCExtensions_implementation______
	{
		public static void ot()
		{
		}
	}
}

namespace __RedirectIOMode_implementation______
{
	public static class __RedirectIOMode_implementation______
	{
		public static void ou()
		{
		}
	}
}

namespace GraphWPFBase_implementation______
{
	public static class GraphWPFBase_implementation______
	{
		public static void ov()
		{
			new Thread(WPFObjects.WPFObjects.Window.Run).Start();
		}
	}
}

namespace GraphWPF_implementation______
{
	public static class GraphWPF_implementation______
	{
		public static void ox()
		{
		}
	}
}

namespace WPFObjects_implementation______
{
	public static class WPFObjects_implementation______
	{
		public static void pa()
		{
		}
	}
}

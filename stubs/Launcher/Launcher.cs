// The launcher: the host's part of starting the app, and no more. On a device Android starts the
// activity marked MainLauncher; here this program loads the app, finds that activity and starts it
// through the host's StartActivity, which creates it and runs its lifecycle (see
// stubs/Android/Android.Content.cs). Any exception ends the run with its message and exit code 1.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

static class Launcher
{
	static int Main()
	{
		try
		{
			Assembly app = Assembly.Load("Letselschade_Berekenen");
			Type main = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			Application.Context.StartActivity(new Intent(Application.Context, main));
			return 0;
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e.GetBaseException().Message);
			return 1;
		}
	}
}

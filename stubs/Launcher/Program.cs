// Launcher: the phone's part of starting and using the app on the stand-in for Android's
// runtime in stubs/Android, since Android can't run here. It gives the app its private files
// folder, starts the MainLauncher activity, shows each screen as text and taps what is typed.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Widget;

namespace Launcher
{
	public static class Program
	{
		// The app's private files folder, which Personal and MyDocuments name on Android.
		public static Activity Start(string dataFolder)
		{
			Directory.CreateDirectory(dataFolder);
			Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Path.GetFullPath(dataFolder));
			Phone.Reset();
			var main = Assembly.Load("maliMaturant").GetTypes()
				.First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			return Phone.Start(main);
		}

		public static int Main(string[] args)
		{
			var folder = args.Length > 0 ? args[0] : "phone-data";
			var screen = Console.Out;
			Directory.CreateDirectory(folder);
			// The app's own log is its logcat.
			Console.SetOut(new StreamWriter(Path.Combine(folder, "logcat.txt")) { AutoFlush = true });
			try {
				Start(folder);
				Show(screen);
				string line;
				while ((line = Console.ReadLine()) != null && (line = line.Trim()) != "quit") {
					Phone.Toast = null;
					if (line == "back")
						Phone.Back();
					else if (Phone.Dialog != null) {
						if (line == "ok" || line == Phone.Dialog.PositiveText)
							Phone.Dialog.PressPositive();
						else
							screen.WriteLine("A dialog is open: type ok, or back to cancel it.");
					} else {
						var view = Phone.Top.Views.FirstOrDefault(v => v.IdName == line || (v as TextView)?.Text == line);
						if (view == null)
							screen.WriteLine("No view named " + line + " on this screen.");
						else
							view.PerformClick();
					}
					if (Phone.Top == null)
						break;
					Show(screen);
				}
				return 0;
			} catch (Exception e) {
				screen.WriteLine("The app stopped: " + e);
				return 1;
			}
		}

		static void Show(TextWriter screen)
		{
			var top = Phone.Top;
			screen.WriteLine();
			screen.WriteLine("== " + top.Title + " ==");
			foreach (var view in top.Views) {
				var shown = view is TextView text ? text.Text : view is ImageView image ? "(image: " + image.Drawable + ")" : null;
				if (view.IdName != null || shown != null)
					screen.WriteLine((view.IdName != null ? "[" + view.IdName + "] " : "") + shown);
			}
			if (Phone.Toast != null)
				screen.WriteLine("Toast: " + Phone.Toast);
			var dialog = Phone.Dialog;
			if (dialog != null)
				screen.WriteLine("Dialog: " + dialog.Title + Environment.NewLine + dialog.Message + Environment.NewLine + "[" + dialog.PositiveText + "]");
			screen.WriteLine("Type a view's id or text to tap it, ok for the dialog's button, back, or quit.");
		}
	}
}

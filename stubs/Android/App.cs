// Stand-in for Android's runtime (Mono.Android), which can't run here: activities with their
// inflated layouts, dialogs, and the phone's back stack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
	}

	public class Activity : Context
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly List<View> views = new List<View>();

		// The views of the content layout, in layout order.
		public IReadOnlyList<View> Views => views;
		public string Title { get; internal set; }

		/// <summary>
		/// The base OnCreate does nothing here, and an override that skips it goes unnoticed,
		/// unlike Android, which throws SuperNotCalledException.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		internal void Create() => OnCreate(null);

		public void SetContentView(int layoutResID)
		{
			var layout = XDocument.Load(ResourcePath("layout", NameOf("Layout", layoutResID) + ".axml"));
			views.Clear();
			foreach (var element in layout.Descendants()) {
				View view = element.Name.LocalName switch {
					"TextView" => new TextView(this),
					"Button" => new Button(this),
					"ImageView" => new ImageView(this),
					_ => new View(this)
				};
				var id = (string)element.Attribute(android + "id");
				if (id != null) {
					view.IdName = id.Substring(id.IndexOf('/') + 1);
					view.Id = IdOf("Id", view.IdName);
				}
				if (view is TextView text)
					text.Text = (string)element.Attribute(android + "text");
				view.OnClick = (string)element.Attribute(android + "onClick");
				views.Add(view);
			}
		}

		public View FindViewById(int id) => views.FirstOrDefault(v => v.Id == id && id != 0);

		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		public void StartActivity(Type type) => Phone.Start(type);

		public virtual void OnBackPressed() => Finish();

		/// <summary>
		/// Finish only drops the activity from the stack at once, while Android also runs its
		/// pause, stop and destroy callbacks.
		/// </summary>
		public void Finish() => Phone.Close(this);
	}

	public class DialogClickEventArgs : EventArgs
	{
	}

	public class Dialog
	{
		public void Show()
		{
			// Only an AlertDialog can be shown here, since a plain Dialog throws an
			// InvalidCastException, unlike Android, which shows any dialog.
			Phone.Dialog = (AlertDialog)this;
		}
	}

	public class AlertDialog : Dialog
	{
		EventHandler<DialogClickEventArgs> positive;

		public string Title { get; private set; }
		public string Message { get; private set; }
		public string PositiveText { get; private set; }

		// Pressing the positive button closes the dialog and runs its handler.
		public void PressPositive()
		{
			Phone.Dialog = null;
			positive?.Invoke(this, new DialogClickEventArgs());
		}

		public class Builder
		{
			readonly AlertDialog dialog = new AlertDialog();

			public Builder(Context context)
			{
			}

			public Builder SetTitle(string title)
			{
				dialog.Title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				dialog.Message = message;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.PositiveText = text;
				dialog.positive = handler;
				return this;
			}

			public AlertDialog Create() => dialog;
		}
	}

	// The phone's part: the back stack of activities, the last toast and the open dialog.
	public static class Phone
	{
		static readonly List<Activity> stack = new List<Activity>();

		public static Activity Top => stack.LastOrDefault();
		public static string Toast { get; set; }
		public static AlertDialog Dialog { get; internal set; }

		// Starts an activity as Android does: its theme and icon must exist among the resources.
		public static Activity Start(Type type)
		{
			var activity = (Activity)Activator.CreateInstance(type);
			var attribute = type.GetCustomAttribute<ActivityAttribute>();
			if (attribute.Theme != null) {
				var theme = attribute.Theme.Substring(attribute.Theme.IndexOf('/') + 1);
				if (!XDocument.Load(activity.ResourcePath("values", "styles.xml")).Descendants("style").Any(s => (string)s.Attribute("name") == theme))
					throw new InvalidOperationException("Resources$NotFoundException: style " + theme);
			}
			if (attribute.Icon != null)
				activity.Drawable(attribute.Icon);
			activity.Title = attribute.Label;
			activity.Create();
			stack.Add(activity);
			return activity;
		}

		// Back cancels an open dialog, else closes the top activity.
		public static void Back()
		{
			if (Dialog != null)
				Dialog = null;
			else
				Top?.OnBackPressed();
		}

		internal static void Close(Activity activity) => stack.Remove(activity);

		public static void Reset()
		{
			stack.Clear();
			Toast = null;
			Dialog = null;
		}
	}
}

// Stand-in for Android's runtime (Mono.Android), which can't run here.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Java.Interop;

namespace Android.Views
{
	public class View
	{
		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public int Id { get; internal set; }
		// The name of android:id in the layout, as the screen shows it.
		public string IdName { get; internal set; }
		internal string OnClick;

		// A tap: calls the activity's method exported under the layout's android:onClick name.
		public bool PerformClick()
		{
			if (OnClick == null)
				return false;
			var method = Context.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttribute<ExportAttribute>()?.Name == OnClick)
				?? throw new InvalidOperationException("Could not find method " + OnClick + "(View) in " + Context.GetType().Name + " for android:onClick");
			method.Invoke(Context, BindingFlags.DoNotWrapExceptions, null, new object[] { this }, null);
			return true;
		}
	}
}

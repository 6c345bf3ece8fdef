// Stand-in for Android's runtime (Mono.Android), which can't run here.
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView(Context context) : base(context)
		{
		}

		public string Text { get; set; }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context)
		{
		}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context)
		{
		}

		// The name of the drawable shown.
		public string Drawable { get; private set; }

		public void SetImageResource(int resId)
		{
			Drawable = Context.Drawable("@drawable/" + Context.NameOf("Drawable", resId));
		}
	}

	public enum ToastLength
	{
		Short,
		Long
	}

	public class Toast
	{
		string text;

		/// <summary>
		/// The context and duration are ignored, and Show only records the text as Phone.Toast.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast { text = text };
		}

		public void Show()
		{
			Phone.Toast = text;
		}
	}
}

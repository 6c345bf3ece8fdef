/*
 * Drives a four-answer quiz over fizika.db3 and keeps its place in row 5 of main.db3, so the
 * position persists between visits. OnCreate and ChangeQuestion fill the answer buttons, the
 * question text and then corAns through six getFromBase calls. Each of those calls rereads the
 * counter and the row it selects. A click that matches corAns shows a toast and advances at once,
 * while a mismatch shows a dialog naming the right answer and advances from its button.
 * ChangeQuestion raises the counter, and getFromBase wraps it back to 1 once it passes 35.
 */
using SQLite;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;
using System.IO;
using Main = testovi.Resources.MainDB.Main;

namespace maliMaturant
{

	[Activity (Label = "Fizika", Icon = "@drawable/icon", Theme="@style/Theme6")]
	public class ActivityFiz : Activity
	{
		/// <summary>
		/// Correct letter of the shown question as the text "1" to "4", copied from corA by
		/// getFromBase(6). The handlers compare it by string equality, so only those exact digits
		/// count as a match.
		/// </summary>
		private string corAns = "1";

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.Main);

			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			conn.Get<Main> (5);

			// These lookups need SetContentView to have run first, and each id must exist in the
			// Main layout or the Text assignments below throw.
			TextView q_tv = FindViewById<TextView> (Resource.Id.qText);
			Button a1 = FindViewById<Button> (Resource.Id.a1Button);
			Button a2 = FindViewById<Button> (Resource.Id.a2Button);
			Button a3 = FindViewById<Button> (Resource.Id.a3Button);
			Button a4 = FindViewById<Button> (Resource.Id.a4Button);
			a1.Text = getFromBase (1);
			a2.Text = getFromBase (2);
			a3.Text = getFromBase (3);
			a4.Text = getFromBase (4);
			q_tv.Text = getFromBase (5);
			// The first of the six calls above already performs any wrap, so all six read the same
			// row, this one included.
			corAns = getFromBase (6);
		}

		/// <summary>
		/// Returns one field of the current question: 1 to 4 give the answer texts A1 to A4, 5
		/// gives Q1, 6 gives corA as text, and any other number gives an empty string. Every call
		/// opens both databases and rereads the counter, so one screen refresh makes six counter
		/// reads.
		/// </summary>
		public string getFromBase(int field)
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "fizika.db3"), true);
			using var conn2 = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main main = conn2.Get<Main> (5);
			int q = main.qNumber;

			// ChangeQuestion can store 36, and the next call here writes 1 back to row 5 and uses
			// 1, which keeps lookups in the range 1 to 35. Example: answering question 35 stores
			// 36, and this branch turns that into question 1.
			if(q > 35){
				Main me = new Main ();
				me.qNumber = 1;
				me.Id = 5;
				conn2.Update (me);
				q = 1;
			}
			Console.WriteLine ("qNumber is: " + q);
			// The counter is the primary key into fizika.db3, so rows 1 to 35 must exist, and Get
			// throws for a missing key.
			testovi.Resources.FizikaDB.Fizika f = conn.Get<testovi.Resources.FizikaDB.Fizika> (q);
			if (field == 1) {
				int qq = f.qNumber;

				// Only field 1 sets the image, so it changes once per refresh. The test reads the
				// row's own qNumber column, not the counter: a row holding 32 shows f315 and any
				// other row shows zeroimg, which replaces the previous picture.
				if (qq == 32) {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.f315);
				} else {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.zeroimg);
				}


				return f.A1;
			}
			else if (field == 2)
				return f.A2;
			else if (field == 3)
				return f.A3;
			else if (field == 4) 
				return f.A4;
			else if (field == 5)
				return f.Q1;
			else if (field == 6)
				return f.corA.ToString ();
			else
				return "";
		}
		/// <summary>
		/// Export publishes this method to Java as a1Click so that a layout onClick attribute with
		/// that name can call it; renaming the string breaks that binding. The other three handlers
		/// repeat this pattern with their own letter.
		/// </summary>
		[Export("a1Click")]
		public void a1Click (View v)
		{
			if (corAns == "1") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				// For a wrong pick, the message names the right letter and rereads that answer's
				// text through getFromBase. If corAns holds none of the listed letters, the dialog
				// shows only its title.
				AlertDialog.Builder alert = new AlertDialog.Builder (this);
				alert.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "2":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!"+System.Environment.NewLine+"\""+getFromBase(2)+"\"");
					break;
				case "3":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!"+System.Environment.NewLine+"\""+getFromBase(3)+"\"");
					break;
				case "4":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!"+System.Environment.NewLine+"\""+getFromBase(4)+"\"");
					break;
				}
				// The question advances only when U redu is pressed, so the old question stays
				// behind the dialog until then.
				alert.SetPositiveButton ("U redu", (senderAlert, args) => {

					ChangeQuestion ();

				});
				Dialog diag = alert.Create ();
				diag.Show ();
			}
		}

		[Export("a2Click")]
		public void a2Click (View v)
		{
			if (corAns == "2") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alert = new AlertDialog.Builder (this);
				alert.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "1":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!"+System.Environment.NewLine+"\""+getFromBase(1)+"\"");
					break;
				case "3":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!"+System.Environment.NewLine+"\""+getFromBase(3)+"\"");
					break;
				case "4":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!"+System.Environment.NewLine+"\""+getFromBase(4)+"\"");
					break;
				}
				alert.SetPositiveButton ("U redu", (senderAlert, args) => {

					ChangeQuestion ();

				});
				Dialog diag = alert.Create ();
				diag.Show ();
			}
		}

		[Export("a3Click")]
		public void a3Click (View v)
		{
			if (corAns == "3") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alert = new AlertDialog.Builder (this);
				alert.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "2":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!"+System.Environment.NewLine+"\""+getFromBase(2)+"\"");
					break;
				case "1":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!"+System.Environment.NewLine+"\""+getFromBase(1)+"\"");
					break;
				case "4":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!"+System.Environment.NewLine+"\""+getFromBase(4)+"\"");
					break;
				}
				alert.SetPositiveButton ("U redu", (senderAlert, args) => {

					ChangeQuestion ();

				});
				Dialog diag = alert.Create ();
				diag.Show ();
			}
		}

		[Export("a4Click")]
		public void a4Click (View v)
		{
			if (corAns == "4") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alert = new AlertDialog.Builder (this);
				alert.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "2":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!"+System.Environment.NewLine+"\""+getFromBase(2)+"\"");
					break;
				case "3":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!"+System.Environment.NewLine+"\""+getFromBase(3)+"\"");
					break;
				case "1":
					alert.SetMessage ("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!"+System.Environment.NewLine+"\""+getFromBase(1)+"\"");
					break;
				}
				alert.SetPositiveButton ("U redu", (senderAlert, args) => {

					ChangeQuestion ();

				});
				Dialog diag = alert.Create ();
				diag.Show ();
			}
		}


		/// <summary>
		/// Writes the counter plus one to row 5 before reloading, so the getFromBase calls below
		/// pick up the new row; the upper bound is left to the wrap inside getFromBase. The update
		/// sends a new Main that carries only Id and qNumber.
		/// </summary>
		public void ChangeQuestion()
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main main = conn.Get<Main> (5);
			int q = main.qNumber;
			q++;
			Main me = new Main ();
			me.qNumber = q;
			me.Id = 5;
			conn.Update (me);

			TextView q_tv = FindViewById<TextView> (Resource.Id.qText);
			Button a1 = FindViewById<Button> (Resource.Id.a1Button);
			Button a2 = FindViewById<Button> (Resource.Id.a2Button);
			Button a3 = FindViewById<Button> (Resource.Id.a3Button);
			Button a4 = FindViewById<Button> (Resource.Id.a4Button);
			a1.Text = getFromBase (1);
			a2.Text = getFromBase (2);
			a3.Text = getFromBase (3);
			a4.Text = getFromBase (4);
			q_tv.Text = getFromBase (5);
			corAns = getFromBase (6);
		}


	}


}

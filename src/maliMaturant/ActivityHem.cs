/*
 * Presents a four-answer quiz drawn from hemija.db3, with the current position stored in row 7 of
 * main.db3 so it persists across visits. OnCreate and ChangeQuestion populate the answer buttons,
 * the question text and then corAns through six getFromBase calls. Each of those calls reads the
 * counter again before fetching its row. A click equal to corAns shows a toast and moves on, while
 * a wrong click opens a dialog naming the correct answer and moves on from its button.
 * ChangeQuestion only increments the counter, and the wrap back to 1 lives in getFromBase.
 */
using SQLite;
using Android.App;
using Android.Content;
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

	[Activity (Label = "Hemija", Icon = "@drawable/icon", Theme="@style/Theme7")]
	public class ActivityHem : Activity
	{
		/// <summary>
		/// Letter of the correct answer as text "1" to "4", filled from corA by getFromBase(6).
		/// Comparison in the handlers is by string equality, so only these exact digits match.
		/// </summary>
		private string corAns = "1";

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// This screen uses the MainSrp layout, which must contain qText, image and the four
			// answer button ids that are looked up below, or the Text assignments throw.
			SetContentView (Resource.Layout.MainSrp);

			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			conn.Get<Main> (7);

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
			// Because the first of these calls already applies any wrap, all six calls read one
			// and the same row.
			corAns = getFromBase (6);
		}

		/// <summary>
		/// Returns a column of the current row selected by field: 1 to 4 give A1 to A4, 5 gives Q1,
		/// 6 gives corA as text, and any other value gives an empty string. Both connections are
		/// opened on every call, so one refresh reads row 7 six times.
		/// </summary>
		public string getFromBase(int field)
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "hemija.db3"), true);
			using var conn2 = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			// Row 7 of main.db3 holds this screen's counter, and ChangeQuestion writes the same
			// row.
			Main main = conn2.Get<Main> (7);
			int q = main.qNumber;

			// Wraps after question 37. A stored 38 becomes 1, both in the database and locally.
			if(q > 37){
				Main me = new Main ();
				me.qNumber = 1;
				me.Id = 7;
				conn2.Update (me);
				q = 1;
			}
			Console.WriteLine ("qNumber is: " + q);
			// The counter is the key into hemija.db3, so row ids 1 to 37 must exist, or Get
			// throws.
			testovi.Resources.HemijaDB.Hemija h = conn.Get<testovi.Resources.HemijaDB.Hemija> (q);
			if (field == 1) {
				// This test compares the counter q itself, not a column of the row: counter 12
				// shows h406 and any other value shows zeroimg, replacing the earlier picture.
				// Because it sits under field 1, the image is set once per refresh.
				if (q == 12) {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.h406);
				} else {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.zeroimg);
				}


				return h.A1;
			}
			else if (field == 2)
				return h.A2;
			else if (field == 3)
				return h.A3;
			else if (field == 4) 
				return h.A4;
			else if (field == 5)
				return h.Q1;
			else if (field == 6)
				return h.corA.ToString ();
			else
				return "";
		}
		/// <summary>
		/// Export publishes the method to Java as a1Click so a layout onClick attribute of that
		/// name reaches it; changing the string breaks the link. The other three handlers mirror it
		/// with their own letter.
		/// </summary>
		[Export("a1Click")]
		public void a1Click (View v)
		{
			if (corAns == "1") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				// On a wrong answer the dialog names the correct letter and rereads its text via
				// getFromBase. A corAns value not listed in the switch gives a dialog with only
				// the title.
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
				// Only the U redu button moves to the next question, so the current one stays on
				// screen until it is pressed.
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
		/// Stores counter plus one in row 7 before refreshing, so the getFromBase calls below see
		/// the next row. The row is updated from a new Main carrying just Id and qNumber.
		/// </summary>
		public void ChangeQuestion()
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main main = conn.Get<Main> (7);
			int q = main.qNumber;
			q++;
			Main me = new Main ();
			me.qNumber = q;
			me.Id = 7;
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

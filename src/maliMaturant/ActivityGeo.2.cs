/*
 * Runs a four-answer quiz over geografija.db3 and keeps the current position in row 13 of
 * main.db3, so a return visit resumes where it stopped. OnCreate and ChangeQuestion fill the four
 * buttons, the question text and finally corAns through six getFromBase calls. Each call reopens
 * both databases and rereads that counter. A matching click shows a toast and advances, and a
 * wrong one opens a dialog naming the right answer that advances from its button. ChangeQuestion
 * increments the counter, and getFromBase wraps it to 1 once it passes 38.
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

	[Activity (Label = "Geografija", Icon = "@drawable/icon", Theme="@style/Theme6")]
	public class ActivityGeo : Activity
	{
		/// <summary>
		/// Holds the right answer's letter as "1" to "4", copied from corA by getFromBase(6).
		/// Handlers test it with string equality, so only these exact digits match.
		/// </summary>
		private string corAns = "1";

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.Main);

			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			conn.Get<Main> (13);

			// The ids looked up here must exist in the Main layout set above, otherwise the Text
			// assignments throw.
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
			// Any wrap happens in the first of these six calls, so every later call, this one
			// included, reads the same row.
			corAns = getFromBase (6);
		}

		/// <summary>
		/// Maps field to a column of the current row: 1 to 4 give A1 to A4, 5 gives Q1, 6 gives
		/// corA as text, and anything else gives an empty string. Both connections are opened per
		/// call, so one refresh rereads row 13 six times.
		/// </summary>
		public string getFromBase(int field)
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "geografija.db3"), true);
			using var conn2 = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main main = conn2.Get<Main> (13);
			int q = main.qNumber;

			// ChangeQuestion may leave 39 stored, and this branch writes 1 back and continues with
			// 1, so lookups stay within 1 to 38. Example: answering question 38 stores 39, and the
			// next read shows question 1.
			if(q > 38){
				Main me = new Main ();
				me.qNumber = 1;
				me.Id = 13;
				conn2.Update (me);
				q = 1;
			}
			Console.WriteLine ("qNumber is: " + q);
			// The counter is used as the primary key of geografija.db3, so rows 1 to 38 must
			// exist, because Get throws when no row has that key.
			testovi.Resources.GeografijaDB.Geografija g = conn.Get<testovi.Resources.GeografijaDB.Geografija> (q);
			if (field == 1) {
				int qq = g.qNumber;

				// The picture is chosen only while reading field 1, once per refresh. The test
				// reads the row's qNumber column, not the counter: a value of 28 shows s242 and
				// any other value shows zeroimg, replacing the earlier picture.
				if (qq == 28) {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.s242);
				} else {
					ImageView image = FindViewById<ImageView>(Resource.Id.image);
					image.SetImageResource (Resource.Drawable.zeroimg);
				}


				return g.A1;
			}
			else if (field == 2)
				return g.A2;
			else if (field == 3)
				return g.A3;
			else if (field == 4) 
				return g.A4;
			else if (field == 5)
				return g.Q1;
			else if (field == 6)
				return g.corA.ToString ();
			else
				return "";
		}
		/// <summary>
		/// Export exposes the method to Java under the name a1Click for a layout onClick attribute,
		/// so the string must match that attribute. a2Click, a3Click and a4Click follow the same
		/// shape with their own letters.
		/// </summary>
		[Export("a1Click")]
		public void a1Click (View v)
		{
			if (corAns == "1") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				// A wrong pick names the right letter and fetches its text again through
				// getFromBase. A corAns outside the listed cases leaves the dialog with its title
				// only.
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
				// Advancing waits for the U redu button, so the answered question remains visible
				// under the dialog.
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
		/// Saves counter plus one to row 13 first, so the reloads below read the next row; wrapping
		/// past 38 is done later by getFromBase. The saved Main is a new object with only Id and
		/// qNumber set.
		/// </summary>
		public void ChangeQuestion()
		{
			using var conn = new SQLiteConnection (System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main main = conn.Get<Main> (13);
			int q = main.qNumber;
			q++;
			Main me = new Main ();
			me.qNumber = q;
			me.Id = 13;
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

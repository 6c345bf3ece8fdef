/*
 * Runs a four-choice quiz screen. Questions come from the Kombinovani table in kombinovani.db3,
 * and the question number is kept in the Main row with Id 3 of main.db3. OnCreate and
 * ChangeQuestion fill the question text and four buttons through one getFromBase call per field,
 * and each call rereads the counter and wraps it to 1 past 60. A tap either toasts and advances
 * when it matches corAns, or shows a dialog naming the right answer whose OK button advances.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using SQLite;
using Android.Content;

using static testovi.Resources.MainDB;
using static testovi.Resources.KombinovaniDB;

using Environment = System.Environment;

namespace maliMaturant
{
	[Activity(Label = "Biologija", Icon = "@drawable/icon", Theme = "@style/Theme3")]
	public class KombinovaniActivity : Activity
	{
		/// <summary>
		/// Correct answer number for the question on screen, "1" to "4" for A to D, refreshed from
		/// field 6 on every load.
		/// </summary>
		private string corAns = "1";
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.questionLayout);

			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			db.Get<Main>(3);
			//set text
			TextView textView = FindViewById<TextView> (Resource.Id.textView);
			Button button = FindViewById<Button> (Resource.Id.a1);
			Button button2 = FindViewById<Button> (Resource.Id.a2);
			Button button3 = FindViewById<Button> (Resource.Id.a3);
			Button button4 = FindViewById<Button> (Resource.Id.a4);
			// Field 1 is fetched first, so a wrap past 60 is written before the remaining calls
			// read the counter, and all six values come from one row.
			button.Text = getFromBase (1);
			button2.Text = getFromBase (2);
			button3.Text = getFromBase (3);
			button4.Text = getFromBase (4);
			textView.Text = getFromBase (5);
			corAns = getFromBase (6);
		}

		/// <summary>
		/// Returns one column of the current question: 1 to 4 are answers A to D, 5 the question
		/// text, 6 the correct answer as text, and any other field an empty string.
		/// </summary>
		public string getFromBase(int field)
		{
			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "kombinovani.db3"), true);
			using var dbMain = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			// The Main row with Id 3 holds this screen's counter, and Get needs that row to exist.
			Main read = dbMain.Get<Main>(3);
			Int32 QNumber = read.qNumber;
			Kombinovani getKom;
			// A stored 61 is rewritten as 1, so the quiz starts over at row 1.
			if (QNumber > 60) {
				Main updateMain = new Main ();
				updateMain.qNumber = 1;
				updateMain.Id = 3;
				dbMain.Update (updateMain);
				QNumber = 1;
			}
			Console.WriteLine ("qNumber is: " + QNumber);
			// Kombinovani keys 1 to 60 must exist for this lookup.
			getKom = db.Get<Kombinovani>(QNumber);
			switch (field) {
			case 1:
				return getKom.A1;
			case 2:
				return getKom.A2;
			case 3:
				return getKom.A3;
			case 4:
				return getKom.A4;
			case 5:
				return getKom.Q1;
			case 6:
				return getKom.corA.ToString();
			}
			return "";
		}

		/// <summary>
		/// Exported to Java by name as a click handler; the View is not read.
		/// </summary>
		[Java.Interop.Export("a1Click")]
		public void a1Click(View v)
		{
			// A match gives a toast and an immediate advance. A miss builds a dialog: corAns "2",
			// for example, names B and quotes getFromBase(2), read before the counter moves.
			if (corAns == "1") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alertShowAns = new AlertDialog.Builder (this);
				alertShowAns.SetTitle ("Netačan odgovor!");
				// A corAns outside "2" to "4" here leaves the dialog with only its title.
				switch (corAns) {
				case "2":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod B!" + Environment.NewLine + "\"" + getFromBase (2) + "\"");
					break;
				case "3":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod C!" + Environment.NewLine + "\"" + getFromBase (3) + "\"");
					break;
				case "4":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod D!" + Environment.NewLine + "\"" + getFromBase (4) + "\"");
					break;
				}
				// Advancing happens only when OK is pressed.
				alertShowAns.SetPositiveButton ("U redu", (senderAlert, args) => {
					ChangeQuestion();
				});
				Dialog dialog = alertShowAns.Create ();
				dialog.Show ();
			}
		}

		/// <summary>
		/// a2Click, a3Click and a4Click repeat this for B, C and D, winning on "2", "3" and "4".
		/// </summary>
		[Java.Interop.Export("a2Click")]
		public void a2Click(View v)
		{
			if (corAns == "2") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alertShowAns = new AlertDialog.Builder (this);
				alertShowAns.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "1":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod A!" + Environment.NewLine + "\"" + getFromBase (1) + "\"");
					break;
				case "3":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod C!" + Environment.NewLine + "\"" + getFromBase (3) + "\"");
					break;
				case "4":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod D!" + Environment.NewLine + "\"" + getFromBase (4) + "\"");
					break;
				}
				alertShowAns.SetPositiveButton ("U redu", (senderAlert, args) => {
					ChangeQuestion();
				});
				Dialog dialog = alertShowAns.Create ();
				dialog.Show ();
			}
		}

		[Java.Interop.Export("a3Click")]
		public void a3Click(View v)
		{
			if (corAns == "3") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alertShowAns = new AlertDialog.Builder (this);
				alertShowAns.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "2":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod B!" + Environment.NewLine + "\"" + getFromBase (2) + "\"");
					break;
				case "1":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod A!" + Environment.NewLine + "\"" + getFromBase (1) + "\"");
					break;
				case "4":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod D!" + Environment.NewLine + "\"" + getFromBase (4) + "\"");
					break;
				}
				alertShowAns.SetPositiveButton ("U redu", (senderAlert, args) => {
					ChangeQuestion();
				});
				Dialog dialog = alertShowAns.Create ();
				dialog.Show ();
			}
		}

		[Java.Interop.Export("a4Click")]
		public void a4Click(View v)
		{
			if (corAns == "4") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alertShowAns = new AlertDialog.Builder (this);
				alertShowAns.SetTitle ("Netačan odgovor!");
				switch (corAns) {
				case "2":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod B!" + Environment.NewLine + "\"" + getFromBase (2) + "\"");
					break;
				case "3":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod C!" + Environment.NewLine + "\"" + getFromBase (3) + "\"");
					break;
				case "1":
					alertShowAns.SetMessage ("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod A!" + Environment.NewLine + "\"" + getFromBase (1) + "\"");
					break;
				}
				alertShowAns.SetPositiveButton ("U redu", (senderAlert, args) => {
					ChangeQuestion();
				});
				Dialog dialog = alertShowAns.Create ();
				dialog.Show ();
			}
		}

		/// <summary>
		/// Adds one to the counter in row 3 and refills the views. For example, 59 becomes 60 and
		/// shows row 60, while 60 becomes 61, which getFromBase resets to 1.
		/// </summary>
		public void ChangeQuestion()
		{
			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main read = db.Get<Main>(3);
			Int32 QNumber = read.qNumber;
			// Update matches by Id, so Id 3 is set with the new qNumber.
			Main updateMain = new Main ();
			QNumber = ++QNumber;
			updateMain.qNumber = QNumber;
			updateMain.Id = 3;
			db.Update (updateMain);
			//set text
			TextView textView = FindViewById<TextView> (Resource.Id.textView);
			Button button = FindViewById<Button> (Resource.Id.a1);
			Button button2 = FindViewById<Button> (Resource.Id.a2);
			Button button3 = FindViewById<Button> (Resource.Id.a3);
			Button button4 = FindViewById<Button> (Resource.Id.a4);
			// Refill follows the same order as OnCreate, with corAns last.
			button.Text = getFromBase (1);
			button2.Text = getFromBase (2);
			button3.Text = getFromBase (3);
			button4.Text = getFromBase (4);
			textView.Text = getFromBase (5);
			corAns = getFromBase (6);
		}
	}
}

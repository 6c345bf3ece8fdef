/*
 * Runs a four-choice quiz screen. Questions come from the Istorija table in istorija.db3, and the
 * current question number is kept in the Main row with Id 4 of main.db3. OnCreate and
 * ChangeQuestion fill the question text and four answer buttons by calling getFromBase once per
 * field, and each call rereads the counter, wrapping it to 1 past 32. The click handlers compare
 * the tapped letter with corAns and then either toast and advance, or show a dialog whose OK
 * button advances.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using SQLite;
using Android.Content;

using static testovi.Resources.MainDB;
using static testovi.Resources.IstorijaDB;

using Environment = System.Environment;

namespace maliMaturant
{
	[Activity (Label = "Istorija", Icon = "@drawable/icon", Theme="@style/Theme4")]			
	public class ActivityIst : Activity
	{
		/// <summary>
		/// Number of the correct answer for the question on screen, held as text "1" to "4" for A
		/// to D; it keeps the initial "1" only until OnCreate reads field 6.
		/// </summary>
		private string corAns = "1";
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// The layout must be set before FindViewById, which looks up textView, a1 to a4 and,
			// inside getFromBase, imageView1.
			SetContentView(Resource.Layout.questionLayout);

			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			db.Get<Main>(4);
			//set text
			TextView textView = FindViewById<TextView> (Resource.Id.textView);
			Button button = FindViewById<Button> (Resource.Id.a1);
			Button button2 = FindViewById<Button> (Resource.Id.a2);
			Button button3 = FindViewById<Button> (Resource.Id.a3);
			Button button4 = FindViewById<Button> (Resource.Id.a4);
			// Field 1 is fetched first. If the counter has run past 32, that call writes the reset
			// before the other five calls read the counter, so all six values come from the same
			// row; the same call also sets the picture.
			button.Text = getFromBase (1);
			button2.Text = getFromBase (2);
			button3.Text = getFromBase (3);
			button4.Text = getFromBase (4);
			textView.Text = getFromBase (5);
			corAns = getFromBase (6);
		}

		/// <summary>
		/// Returns one column of the current question: 1 to 4 are answers A to D, 5 the question
		/// text, 6 the correct answer number as text, and any other field an empty string. The
		/// counter is read fresh from main.db3 on every call.
		/// </summary>
		public string getFromBase(int field)
		{
			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "istorija.db3"), true);
			using var dbMain = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main read = dbMain.Get<Main>(4);
			Int32 QNumber = read.qNumber;
			Istorija getIst;
			// Past the last question the counter restarts: a stored 33 is rewritten as 1 and row 1
			// is loaded. Update matches the Main row by the Id set here.
			if (QNumber > 32) {
				Main updateMain = new Main ();
				updateMain.qNumber = 1;
				updateMain.Id = 4;
				dbMain.Update (updateMain);
				QNumber = 1;
			}
			Console.WriteLine ("qNumber is: " + QNumber);
			// Istorija rows are fetched by the counter as key, so keys 1 to 32 must exist for Get
			// to succeed.
			getIst = db.Get<Istorija>(QNumber);
			switch (field) {
			case 1:
				// The picture is chosen only on the field 1 call, which every refresh makes first.
				// Question 9 shows ist1 through 13 showing ist5, 21 shows ist6, 31 shows ist7, and
				// all others get page, so an earlier question's image is always replaced.
				if (QNumber == 9) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist1);
				} else if (QNumber == 10) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist2);
				} else if (QNumber == 11) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist3);
				} else if (QNumber == 12) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist4);
				} else if (QNumber == 13) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist5);
				} else if (QNumber == 21) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist6);
				} else if (QNumber == 31) {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.ist7);
				} else {
					ImageView getImage = FindViewById<ImageView> (Resource.Id.imageView1);
					getImage.SetImageResource (Resource.Drawable.page);
				}
				return getIst.A1;
			case 2:
				return getIst.A2;
			case 3:
				return getIst.A3;
			case 4:
				return getIst.A4;
			case 5:
				return getIst.Q1;
			case 6:
				return getIst.corA.ToString();
			}
			return "";
		}

		/// <summary>
		/// Exported to Java under this name so Android can call it by name as a click handler; the
		/// View argument is not read.
		/// </summary>
		[Java.Interop.Export("a1Click")]
		public void a1Click(View v)
		{
			// Answer A is right when corAns is "1", which gives a congratulation toast and an
			// immediate advance. Otherwise the dialog quotes the right answer: for example, corAns
			// "3" names C and appends getFromBase(3).
			if (corAns == "1") {
				Toast.MakeText (this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show ();
				ChangeQuestion ();
			} else {
				AlertDialog.Builder alertShowAns = new AlertDialog.Builder (this);
				alertShowAns.SetTitle ("Netačan odgovor!");
				// There is no "1" case because that was the correct branch; a corAns outside "1"
				// to "4" leaves the dialog with only its title.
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
				// Advancing waits for OK, so the answer text quoted above was read while the
				// counter still pointed at this question.
				alertShowAns.SetPositiveButton ("U redu", (senderAlert, args) => {
					ChangeQuestion();
				});
				Dialog dialog = alertShowAns.Create ();
				dialog.Show ();
			}
		}

		/// <summary>
		/// Same flow as a1Click for answer B, winning on "2"; a3Click and a4Click below do the same
		/// for C on "3" and D on "4".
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
		/// Adds one to the counter in row 4 and then refills every view. For example, a stored 5
		/// becomes 6 and row 6 is shown, while a stored 32 becomes 33, which the first getFromBase
		/// call resets to 1.
		/// </summary>
		public void ChangeQuestion()
		{
			using var db = new SQLiteConnection(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3"), true);
			Main read = db.Get<Main>(4);
			Int32 QNumber = read.qNumber;
			// The Update call matches by Id, so Id must be set to 4 alongside the new qNumber.
			Main updateMain = new Main ();
			QNumber = ++QNumber;
			updateMain.qNumber = QNumber;
			updateMain.Id = 4;
			db.Update (updateMain);
			//set text
			TextView textView = FindViewById<TextView> (Resource.Id.textView);
			Button button = FindViewById<Button> (Resource.Id.a1);
			Button button2 = FindViewById<Button> (Resource.Id.a2);
			Button button3 = FindViewById<Button> (Resource.Id.a3);
			Button button4 = FindViewById<Button> (Resource.Id.a4);
			// Refill follows the same order as OnCreate, with field 1 first and corAns last.
			button.Text = getFromBase (1);
			button2.Text = getFromBase (2);
			button3.Text = getFromBase (3);
			button4.Text = getFromBase (4);
			textView.Text = getFromBase (5);
			corAns = getFromBase (6);
		}
	}
}

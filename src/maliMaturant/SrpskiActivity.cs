/*
 * Runs the Serbian-language quiz screen with the same flow as the math one. It reads questions
 * from srpski.db3 and keeps its own progress counter in row 2 of main.db3, separate from the math
 * row. OnCreate and ChangeQuestion fill the buttons, the question text and corAns through one
 * getFromBase call per field, and the field 1 call also sets the picture. The click handlers check
 * the chosen index against corAns, then advance or show a dialog with the right answer. The
 * counter is stored before the refresh because getFromBase reads it back from the database on
 * every call.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;
using SQLite;
using static testovi.Resources.MainDB;
using static testovi.Resources.SrpskiDB;

namespace maliMaturant
{
    /// <summary>
    /// Uses Theme2 and the SrpskiJezik layout, but looks up the same view ids as the math screen.
    /// </summary>
    [Activity(Label = "Srpski jezik", MainLauncher = false, Icon = "@drawable/icon", Theme = "@style/Theme2")]
    public class SrpskiActivity : Activity
    {
        /// <summary>
        /// Holds the correct answer index "1" to "4" for the question on screen. Field 6 replaces
        /// it after each load.
        /// </summary>
        private string corAns = "1";
        /// <summary>
        /// Resumes at the question stored in progress row 2, so this subject keeps its own position
        /// apart from math.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SrpskiJezik);

            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            db.Get<testovi.Resources.MainDB.Main>(2);

            var contactText = FindViewById<TextView>(Resource.Id.popText);
            Button button1 = FindViewById<Button>(Resource.Id.btn1);
            Button button2 = FindViewById<Button>(Resource.Id.btn2);
            Button button3 = FindViewById<Button>(Resource.Id.btn3);
            Button button4 = FindViewById<Button>(Resource.Id.btn4);

            // Field 1 comes first so any wrap past 44 is written before the remaining fields are
            // read.
            button1.Text = getFromBase(1);
            button2.Text = getFromBase(2);
            button3.Text = getFromBase(3);
            button4.Text = getFromBase(4);
            contactText.Text = getFromBase(5);
            corAns = getFromBase(6);
        }

        /// <summary>
        /// Returns one column of the current Serbian question: 1 to 4 give the answers, 5 the
        /// question text, 6 the correct index as a string, and any other value an empty string.
        /// Each call opens srpski.db3 and main.db3 and rereads row 2.
        /// </summary>
        public String getFromBase(int field)
        {
            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "srpski.db3"));
            using var db2 = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            testovi.Resources.MainDB.Main contactMain =
                db2.Get<testovi.Resources.MainDB.Main>(2);
            int qNumber = contactMain.qNumber;
            // There are 44 questions here. When ChangeQuestion has stored 45, this check writes 1
            // back to row 2 and serves question 1, so the counter runs 1 to 44 and then starts
            // over.
            if (qNumber > 44)
            {
                testovi.Resources.MainDB.Main tmp = new testovi.Resources.MainDB.Main();
                tmp.qNumber = 1;
                // Id 2 is this subject's progress row; writing Id 1 here would reset the math
                // position instead.
                tmp.Id = 2;
                db2.Update(tmp);

                qNumber = 1;
            }

            System.Console.WriteLine("qNumber is: " + qNumber);
            // Question rows are keyed by question number, so qNumber is used directly as the
            // primary key.
            var contactSrpski = db.Get<testovi.Resources.SrpskiDB.Srpski>(qNumber);

            // Only the field 1 request touches the image. Both refresh paths request it first, so
            // the picture follows each new question.
            if (field == 1) //getting A1
            {
                // Questions 28, 29, 31 and 44 have their own drawables. Question 44 is also the
                // last one before the wrap.
                if (qNumber == 28)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.srpski_graph_slika1);
                }
                else if (qNumber == 29)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.srpski_graph_slika2);
                }
                else if (qNumber == 31)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.srpski_graph_slika3);
                }
                else if (qNumber == 44)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.srpski_graph_slika4);
                }
                else
                {
                    // All other questions show the app icon, which clears any picture from a
                    // previous question.
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.icon);
                }

                return contactSrpski.A1;
            }
            else if (field == 2)
            {
                return contactSrpski.A2;
            }
            else if (field == 3)
            {
                return contactSrpski.A3;
            }
            else if (field == 4)
            {
                return contactSrpski.A4;
            }
            else if (field == 5)
            {
                return contactSrpski.Q1;
            }
            else if (field == 6)
            {
                return contactSrpski.corA.ToString();
            }

            // Reached only for a field outside 1 to 6.
            return "";
        }

        /// <summary>
        /// Exported to Java by name, the same as in the math screen. This handler is for answer A,
        /// index "1".
        /// </summary>
        [Java.Interop.Export("a1Click")]
        public void a1Click(View v)
        {
            // A correct choice shows a short toast and advances immediately.
            if (corAns == "1")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                // On a wrong choice, the dialog states the right letter and quotes its text, which
                // is read again from srpski.db3.
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle("Netačan odgovor!");

                // The clicked index has no case because it matched above. An unexpected corAns
                // leaves the dialog without a message.
                switch (corAns)
                {
                    case "2":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!" + System.Environment.NewLine + "\"" + getFromBase(2) + "\"");
                        break;
                    case "3":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!" + System.Environment.NewLine + "\"" + getFromBase(3) + "\"");
                        break;
                    case "4":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!" + System.Environment.NewLine + "\"" + getFromBase(4) + "\"");
                        break;
                }
                // Advancing is tied to this button, so the next question loads only after the
                // dialog is confirmed.
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                {
                    ChangeQuestion();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Answer B handler, following the same steps as a1Click with "2" as the match.
        /// </summary>
        [Java.Interop.Export("a2Click")]
        public void a2Click(View v)
        {
            if (corAns == "2")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle("Netačan odgovor!");

                switch (corAns)
                {
                    case "1":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!" + System.Environment.NewLine + "\"" + getFromBase(1) + "\"");
                        break;
                    case "3":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!" + System.Environment.NewLine + "\"" + getFromBase(3) + "\"");
                        break;
                    case "4":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!" + System.Environment.NewLine + "\"" + getFromBase(4) + "\"");
                        break;
                }
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                {
                    ChangeQuestion();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Answer C handler, following the same steps as a1Click with "3" as the match.
        /// </summary>
        [Java.Interop.Export("a3Click")]
        public void a3Click(View v)
        {
            if (corAns == "3")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle("Netačan odgovor!");

                switch (corAns)
                {
                    case "2":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!" + System.Environment.NewLine + "\"" + getFromBase(2) + "\"");
                        break;
                    case "1":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!" + System.Environment.NewLine + "\"" + getFromBase(1) + "\"");
                        break;
                    case "4":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!" + System.Environment.NewLine + "\"" + getFromBase(4) + "\"");
                        break;
                }
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                {
                    ChangeQuestion();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Answer D handler, following the same steps as a1Click with "4" as the match.
        /// </summary>
        [Java.Interop.Export("a4Click")]
        public void a4Click(View v)
        {
            if (corAns == "4")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle("Netačan odgovor!");

                switch (corAns)
                {
                    case "2":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!" + System.Environment.NewLine + "\"" + getFromBase(2) + "\"");
                        break;
                    case "3":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!" + System.Environment.NewLine + "\"" + getFromBase(3) + "\"");
                        break;
                    case "1":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod A!" + System.Environment.NewLine + "\"" + getFromBase(1) + "\"");
                        break;
                }
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                {
                    ChangeQuestion();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Increments progress row 2 and redraws the screen. The write comes first because every
        /// getFromBase call rereads the counter. The bound of 44 is enforced later, in getFromBase,
        /// not here.
        /// </summary>
        public void ChangeQuestion()
        {
            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            testovi.Resources.MainDB.Main contactMain =
                db.Get<testovi.Resources.MainDB.Main>(2);

            int qNumber = contactMain.qNumber;

            testovi.Resources.MainDB.Main tmp = new testovi.Resources.MainDB.Main();
            // For example, 44 is stored as 45, which getFromBase then turns into 1.
            tmp.qNumber = ++qNumber;
            tmp.Id = 2;

            db.Update(tmp);

            // Same refresh order as OnCreate, with field 1 first so the picture and any wrap are
            // settled before the other fields.
            var contactText = FindViewById<TextView>(Resource.Id.popText);
            Button button1 = FindViewById<Button>(Resource.Id.btn1);
            Button button2 = FindViewById<Button>(Resource.Id.btn2);
            Button button3 = FindViewById<Button>(Resource.Id.btn3);
            Button button4 = FindViewById<Button>(Resource.Id.btn4);

            button1.Text = getFromBase(1);
            button2.Text = getFromBase(2);
            button3.Text = getFromBase(3);
            button4.Text = getFromBase(4);
            contactText.Text = getFromBase(5);
            // Updated last so later clicks compare against the question that is now displayed.
            corAns = getFromBase(6);
        }
    }
}

/*
 * Runs a multiple-choice math quiz screen that reads one question at a time from matematika.db3
 * and keeps the current question number in row 1 of main.db3, so progress carries over when the
 * screen is opened again. OnCreate and ChangeQuestion fill four answer buttons, the question text
 * and the corAns field by calling getFromBase once per field. When getFromBase is asked for field
 * 1, it also swaps the picture in imageContainer. The four exported click handlers compare their
 * own answer index with corAns, then either advance at once or show a dialog whose button
 * advances. Because getFromBase rereads the counter from the database on every call,
 * ChangeQuestion must store the new number before it refreshes the views.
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
using static testovi.Resources.MatematikaDB;

namespace maliMaturant
{
    /// <summary>
    /// MainLauncher is false, so this screen is not the app's entry point and only opens when it is
    /// started from elsewhere; it uses Theme1 and the Main layout.
    /// </summary>
    [Activity(Label = "Matematika", MainLauncher = false, Icon = "@drawable/icon", Theme = "@style/Theme1")]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Index of the correct answer as a string, "1" to "4" for buttons A to D. Field 6
        /// overwrites it on every question load, including the first one in OnCreate, and all four
        /// click handlers read it.
        /// </summary>
        private string corAns = "1";
        /// <summary>
        /// Fills the screen with whatever question row 1 of main.db3 currently points to, so
        /// reopening the activity resumes at the stored question rather than at the first one.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            db.Get<testovi.Resources.MainDB.Main>(1);

            var contactText = FindViewById<TextView>(Resource.Id.popText);
            Button button1 = FindViewById<Button>(Resource.Id.btn1);
            Button button2 = FindViewById<Button>(Resource.Id.btn2);
            Button button3 = FindViewById<Button>(Resource.Id.btn3);
            Button button4 = FindViewById<Button>(Resource.Id.btn4);

            // Order matters here: field 1 is read first, so any wrap of the counter past 89
            // happens on this call. The later buttons, the question text and corAns then all come
            // from the same restarted question.
            button1.Text = getFromBase(1);
            button2.Text = getFromBase(2);
            button3.Text = getFromBase(3);
            button4.Text = getFromBase(4);
            contactText.Text = getFromBase(5);
            // Stored last and compared as a string by the click handlers, so it must match "1" to
            // "4" exactly.
            corAns = getFromBase(6);
        }

        /// <summary>
        /// Returns one column of the current math question. Fields 1 to 4 give answers A1 to A4, 5
        /// gives the question text Q1, 6 gives the correct-answer index converted to a string, and
        /// any other value gives an empty string. Each call opens both database files and rereads
        /// the counter, so one full screen refresh of six fields reads the progress row six times.
        /// </summary>
        public String getFromBase(int field)
        {
            // db holds the question rows, keyed by question number; db2 holds the progress rows
            // shared with the other subject screen.
            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "matematika.db3"));
            using var db2 = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            testovi.Resources.MainDB.Main contactMain =
            db2.Get<testovi.Resources.MainDB.Main>(1);
            int qNumber = contactMain.qNumber;
            // Wraps after the last question. ChangeQuestion increments without a limit, so when
            // row 1 holds 89 and the user advances, 90 is stored. This check then sees 90 > 89,
            // writes 1 back and serves question 1 instead. Because of that write, the later calls
            // in the same refresh read 1 directly.
            if (qNumber > 89)
            {
                // The update uses a new Main object with only Id and qNumber set. Id 1 selects the
                // math progress row.
                testovi.Resources.MainDB.Main tmp = new testovi.Resources.MainDB.Main();
                tmp.qNumber = 1;
                tmp.Id = 1;
                db2.Update(tmp);

                qNumber = 1;
            }

            System.Console.WriteLine("qNumber is: " + qNumber);
            // The question row's primary key is the question number itself, so numbers 1 to 89 map
            // directly to rows.
            var contactMatematika = db.Get<testovi.Resources.MatematikaDB.Matematika>(qNumber);

            // Only a field 1 request changes the picture. Both screen refreshes request field 1,
            // so the image is set once for each new question.
            if (field == 1) //getting A1
            {
                // Questions 34, 40, 41, 46, 66, 67, 69, 74, 80, 81 and 87 each have their own
                // drawable. The order of these checks does not matter because each compares with a
                // distinct number.
                if(qNumber == 41)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika1);
                }
                else if(qNumber == 46)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika2);
                }
                else if(qNumber == 66)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika3);
                }
                else if (qNumber == 67)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika4);
                }
                else if (qNumber == 69)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika5);
                }
                else if (qNumber == 74)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika6);
                }
                else if (qNumber == 34)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika7);
                }
                else if (qNumber == 40)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika8);
                }
                else if (qNumber == 80)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika9);
                }
                else if (qNumber == 81)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika10);
                }
                else if (qNumber == 87)
                {
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.mat_graph_slika11);
                }
                else
                {
                    // Every other question falls back to the app icon, which replaces a picture
                    // left over from an earlier question.
                    var imageView = FindViewById<ImageView>(Resource.Id.imageContainer);
                    imageView.SetImageResource(Resource.Drawable.icon);
                }

                return contactMatematika.A1;
            }
            else if (field == 2)
            {
                return contactMatematika.A2;
            }
            else if (field == 3)
            {
                return contactMatematika.A3;
            }
            else if (field == 4)
            {
                return contactMatematika.A4;
            }
            else if(field == 5)
            {
                return contactMatematika.Q1;
            }
            else if(field == 6)
            {
                return contactMatematika.corA.ToString();
            }

            // Reached only for a field outside 1 to 6.
            return "";
        }

        /// <summary>
        /// Exported to Java under this name so Android click wiring that refers to the method by
        /// name can reach it. This handler is for answer A, index "1".
        /// </summary>
        [Java.Interop.Export("a1Click")]
        public void a1Click(View v)
        {
            // A right answer shows a short toast and moves to the next question immediately, with
            // no confirmation step.
            if(corAns == "1")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                // A wrong answer opens a dialog that names the correct letter and quotes that
                // answer's text. The text is fetched again from the database rather than read from
                // the buttons.
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                alert.SetTitle("Netačan odgovor!");

                // There is no case for "1" because that value took the branch above. If corAns
                // holds any other value, the dialog shows its title with no message.
                switch(corAns)
                {
                    case "2":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!" + System.Environment.NewLine + "\"" + getFromBase(2)+"\"");
                        break;
                    case "3":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!" + System.Environment.NewLine + "\"" + getFromBase(3) + "\"");
                        break;
                    case "4":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!" + System.Environment.NewLine + "\"" + getFromBase(4) + "\"");
                        break;
                }
                // The question advances only when this button is pressed, so the user acknowledges
                // the mistake before the next question loads.
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                {
                    ChangeQuestion();
                });

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }

        /// <summary>
        /// Same flow as a1Click, for answer B; here "2" is the correct match and the dialog's
        /// switch covers "1", "3" and "4".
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
        /// Same flow as a1Click, for answer C; here "3" is the correct match and the dialog's
        /// switch covers "1", "2" and "4".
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
        /// Same flow as a1Click, for answer D; here "4" is the correct match and the dialog's
        /// switch covers "1", "2" and "3".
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
        /// Advances progress by one and redraws the screen. The new number must be written to
        /// main.db3 first, because getFromBase reads the counter from there and not from memory. No
        /// upper bound is checked here, since getFromBase turns anything above 89 back into 1 on
        /// the next read.
        /// </summary>
        public void ChangeQuestion()
        {
            using var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "main.db3"));

            testovi.Resources.MainDB.Main contactMain =
                db.Get<testovi.Resources.MainDB.Main>(1);

            int qNumber = contactMain.qNumber;

            testovi.Resources.MainDB.Main tmp = new testovi.Resources.MainDB.Main();
            // The pre-increment stores the next number; for example, 12 becomes 13.
            tmp.qNumber = ++qNumber;
            tmp.Id = 1;

            db.Update(tmp);

            // Repeats the refresh sequence from OnCreate, with field 1 first so the picture and
            // any wrap are handled before the other fields are read.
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
            // corAns is set last, once the new question's texts are on screen, so the next click
            // is judged against this question.
            corAns = getFromBase(6);
        }
    }
}

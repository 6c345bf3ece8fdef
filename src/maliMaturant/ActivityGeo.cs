/*
 * Runs a four-choice geography quiz screen whose current question number lives in row 5 of the
 * Main table in main.db3. OnCreate and ChangeQuestion fill the answer buttons, question label and
 * corAns through getFromBase, which reads that number, wraps it to 1 once it passes 29, and
 * returns one column of the matching Geografija row. The exported click handlers check the pressed
 * letter against corAns, show a toast or a dialog with the correct answer, and then call
 * ChangeQuestion. That method stores the incremented number before the screen is refreshed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;
using System.IO;
using static testovi.Resources.GeografijaDB;
using SQLite;
using static testovi.Resources.MainDB;

namespace maliMaturant
{
    [Activity(Label = "Geografija", Icon = "@drawable/icon", Theme = "@style/Theme5")]
    public class ActivityGeo : Activity
    {
        /// <summary>
        /// Holds corA as text for comparison with "1" to "4"; replaced from the database at the end
        /// of OnCreate and after every ChangeQuestion.
        /// </summary>
        string corAns = "1";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_layout);

            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path1);
            // This read of row 5 only requires that the row exists, because getFromBase reads the
            // row again on every call.
            db.Get<Main>(5);


            /*fetching from the database*/
            TextView questionLabel = FindViewById<TextView>(Resource.Id.textView1);
            Button btn1 = FindViewById<Button>(Resource.Id.A1);
            Button btn2 = FindViewById<Button>(Resource.Id.A2);
            Button btn3 = FindViewById<Button>(Resource.Id.A3);
            Button btn4 = FindViewById<Button>(Resource.Id.A4);

            // All six getFromBase calls reopen the databases and reread row 5, so they read the
            // same Geografija row unless the first call wraps the number.
            btn1.Text = getFromBase(1);
            btn2.Text = getFromBase(2);
            btn3.Text = getFromBase(3);
            btn4.Text = getFromBase(4);
            questionLabel.Text = getFromBase(5);
            corAns = getFromBase(6);

        }
        /// <summary>
        /// Returns answers A1 to A4 for fields 1 to 4, Q1 for 5 and corA as text for 6; unlike the
        /// physics screen, no picture is set here, and other fields give an empty string.
        /// </summary>
        public string getFromBase(int field)
        {
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "geografija.db3");
            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path);
            using SQLiteConnection db1 = new SQLiteConnection(path1);
            Main qNumObj = db1.Get<testovi.Resources.MainDB.Main>(5);
            int qNum = qNumObj.qNumber;
            // With 29 stored the row is shown as is; 30, produced by ChangeQuestion, is reset to 1
            // in main.db3 and question 1 is read.
            if (qNum  > 29)
            {
                testovi.Resources.MainDB.Main m = new Main();
                m.qNumber = 1;
                m.Id = 5;
                db1.Update(m);
                qNum = 1;
            }
            Console.WriteLine("qNumber is: " + qNum);
            // Get throws if the key is missing, so geografija.db3 needs rows 1 through 29.
            Geografija obj = db.Get<Geografija>(qNum);

            switch(field)
            {
                case 1:
                    return obj.A1;
                case 2:
                    return obj.A2;
                case 3:
                    return obj.A3;
                case 4:
                    return obj.A4;
                case 5:
                    return obj.Q1;
                case 6:
                    return obj.corA.ToString();
                default:
                    return "";
            }
        }
        /// <summary>
        /// Exported by name for click binding from Java; a correct pick toasts and advances, a
        /// wrong one shows a dialog first.
        /// </summary>
        [Export("a1Click")]
        public void a1Click(View v)
        {
            if(corAns == "1")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }else
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle("Netačan odgovor!");
                // Only the other three letters have cases; a corA outside 1 to 4 gives a dialog
                // with a title and no message.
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
                // The next question loads only when the dialog button is pressed, not when the
                // dialog is cancelled.
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                { ChangeQuestion(); });   

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }
        /// <summary>
        /// Same flow as a1Click for letter B.
        /// </summary>
        [Export("a2Click")]
        public void a2Click(View v)
        {
            if (corAns == "2")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }else
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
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
                { ChangeQuestion(); });   

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }
        /// <summary>
        /// Same flow as a1Click for letter C.
        /// </summary>
        [Export("a3Click")]
        public void a3Click(View v)
        {
            if (corAns == "3")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }else
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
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
                { ChangeQuestion(); });   

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }
        /// <summary>
        /// Same flow as a1Click for letter D.
        /// </summary>
        [Export("a4Click")]
        public void a4Click(View v)
        {
            if (corAns == "4")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }
            else
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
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
                { ChangeQuestion(); });   

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }
        /// <summary>
        /// Increments row 5 without a bound and writes it before refreshing; the refresh through
        /// getFromBase applies the wrap after 29.
        /// </summary>
        public void ChangeQuestion()
        {
            /*Incrementing qNumber value from the base*/
            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path1);
            Main qNumObj = db.Get<Main>(5);
            int qNum = qNumObj.qNumber;
            qNum = qNum + 1;
            Main m = new Main();
            m.qNumber = qNum;
            m.Id = 5;
            // Update matches on the key, so Id 5 selects the geography row.
            db.Update(m);

            /*fetching from the database*/
            TextView questionLabel = FindViewById<TextView>(Resource.Id.textView1);
            Button btn1 = FindViewById<Button>(Resource.Id.A1);
            Button btn2 = FindViewById<Button>(Resource.Id.A2);
            Button btn3 = FindViewById<Button>(Resource.Id.A3);
            Button btn4 = FindViewById<Button>(Resource.Id.A4);

            btn1.Text = getFromBase(1);
            btn2.Text = getFromBase(2);
            btn3.Text = getFromBase(3);
            btn4.Text = getFromBase(4);
            questionLabel.Text = getFromBase(5);
            corAns = getFromBase(6);
        }
    }
}

/*
 * Runs a four-choice physics quiz screen whose current question number is kept in row 6 of the
 * Main table in main.db3, so the position is stored in a file rather than in the activity.
 * OnCreate and ChangeQuestion fill four answer buttons, the question label and corAns through
 * getFromBase. Each getFromBase call opens fizika.db3 and main.db3, wraps the stored number back
 * to 1 once it passes 48, and returns one column of the matching Fizika row. The four exported
 * click handlers compare the pressed letter with corAns. A correct pick shows a toast and advances
 * at once; a wrong one shows a dialog naming the right letter and advances when its button is
 * pressed.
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
using static testovi.Resources.FizikaDB;
using SQLite;
using static testovi.Resources.MainDB;

namespace maliMaturant
{
    [Activity(Label = "Fizika", Icon = "@drawable/icon", Theme = "@style/Theme6")]
    public class ActivityFiz : Activity
    {
        /// <summary>
        /// Correct answer as the text form of corA, compared against "1" to "4" by the click
        /// handlers; the initial "1" only holds until OnCreate overwrites it from the current row.
        /// </summary>
        string corAns = "1";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The layout must contain textView1, A1 to A4 and drpic, because the FindViewById
            // results below and in getFromBase are used without null checks.
            SetContentView(Resource.Layout.activity_layout);

            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path1);
            // Only reads row 6, which must exist; getFromBase reads it again itself on every call.
            db.Get<Main>(6);


            /*fetching from the database*/
            TextView questionLabel = FindViewById<TextView>(Resource.Id.textView1);
            Button btn1 = FindViewById<Button>(Resource.Id.A1);
            Button btn2 = FindViewById<Button>(Resource.Id.A2);
            Button btn3 = FindViewById<Button>(Resource.Id.A3);
            Button btn4 = FindViewById<Button>(Resource.Id.A4);

            // Field 1 goes first because that call also sets the drpic picture for the current
            // question, so the image is in place before the rest of the screen fills.
            btn1.Text = getFromBase(1);
            btn2.Text = getFromBase(2);
            btn3.Text = getFromBase(3);
            btn4.Text = getFromBase(4);
            questionLabel.Text = getFromBase(5);
            // Each call reopens both databases and rereads the stored number, so all six calls
            // land on the same row; only the first can wrap the number, and later calls then read
            // the 1 it wrote.
            corAns = getFromBase(6);

        }
        /// <summary>
        /// Maps field 1 to 4 onto answers A1 to A4, 5 onto the question text Q1 and 6 onto corA,
        /// all from the Fizika row whose key is the number stored in Main row 6; any other field
        /// returns an empty string after the row is still loaded.
        /// </summary>
        public string getFromBase(int field)
        {
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "fizika.db3");
            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path);
            using SQLiteConnection db1 = new SQLiteConnection(path1);
            Main qNumObj = db1.Get<Main>(6);
            int qNum = qNumObj.qNumber;
            // The increment in ChangeQuestion has no upper bound, so the wrap happens here: stored
            // 48 is shown as is, while stored 49 is written back as 1 and question 1 is shown.
            if (qNum  > 48)
            {
                testovi.Resources.MainDB.Main m = new Main();
                m.qNumber = 1;
                m.Id = 6;
                db1.Update(m);
                qNum = 1;
            }
            Console.WriteLine("qNumber is: " + qNum);
            // Get throws when no row has that key, so fizika.db3 must hold rows 1 through 48 for
            // every reachable number.
            Fizika obj = db.Get<Fizika>(qNum);

            switch(field)
            {
                // Questions 9, 13, 14, 20, 22, 44, 46 and 47 each get their own drawable in drpic;
                // this side effect happens only for field 1, so callers that skip field 1 leave
                // the old picture.
                case 1:
                    if (qNum == 9)
                    {
                        ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                        imgv.SetImageResource(Resource.Drawable.fiz_9);
                    }else
                    {
                        if (qNum == 13)
                        {
                            ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                            imgv.SetImageResource(Resource.Drawable.fiz_13);

                        }else
                        {
                            if (qNum == 14)
                            {
                                ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                imgv.SetImageResource(Resource.Drawable.fiz_14);
                            }else
                            {
                                if (qNum == 20)
                                {
                                    ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                    imgv.SetImageResource(Resource.Drawable.fiz_20);

                                }
                                else
                                {
                                    if (qNum == 22)
                                    {
                                        ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                        imgv.SetImageResource(Resource.Drawable.fiz_22);

                                    }
                                    else
                                    {
                                        if (qNum == 44)
                                        {
                                            ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                            imgv.SetImageResource(Resource.Drawable.fiz_44);

                                        }
                                        else
                                        {
                                            if (qNum == 46)
                                            {
                                                ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                                imgv.SetImageResource(Resource.Drawable.fiz_46);
                                            }
                                            else
                                            {
                                                if (qNum == 47)
                                                {
                                                    ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                                    imgv.SetImageResource(Resource.Drawable.fiz_47);
                                                }
                                                else
                                                {
                                                    // Every other question sets the empty drawable,
                                                    // which clears a picture left over from an earlier
                                                    // question.
                                                    ImageView imgv = FindViewById<ImageView>(Resource.Id.drpic);
                                                    imgv.SetImageResource(Resource.Drawable.empty);

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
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
                    // corA is turned into text so the handlers can compare it with string
                    // literals; a value outside 1 to 4 matches no button and no dialog case.
                    return obj.corA.ToString();
                default:
                    return "";
            }
        }
        /// <summary>
        /// Export exposes the method to Java under this name so a view's click can be bound to it
        /// by name; the signature must keep the single View parameter.
        /// </summary>
        [Export("a1Click")]
        public void a1Click(View v)
        {
            // On a correct answer the question advances immediately with only a short toast.
            if(corAns == "1")
            {
                Toast.MakeText(this, "Čestitamo! Tačan odgovor!", ToastLength.Short).Show();
                ChangeQuestion();
            }else
            {
                // The dialog title marks the answer as wrong, and the message gives the correct
                // letter with its answer text in quotes.
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle("Netačan odgovor!");
                // The letter that was pressed has no case because it was handled above; a corA
                // outside 1 to 4 leaves the dialog with only its title.
                switch (corAns)
                {
                    case "2":
                        // The quoted answer comes from a fresh getFromBase read; because the
                        // stored number is unchanged until the button is pressed, it is the same
                        // row.
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod B!" + System.Environment.NewLine + "\"" + getFromBase(2) + "\"");
                        break;
                    case "3":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod C!" + System.Environment.NewLine + "\"" + getFromBase(3) + "\"");
                        break;
                    case "4":
                        alert.SetMessage("Nisi tačno odgovorio na pitanje." + System.Environment.NewLine + "Tačan odgovor je pod D!" + System.Environment.NewLine + "\"" + getFromBase(4) + "\"");
                        break;

                }
                // Advancing waits for the button; if the dialog is cancelled instead, for example
                // with back, the same question stays on screen.
                alert.SetPositiveButton("U redu", (senderAlert, args) =>
                { ChangeQuestion(); });   

                Dialog dialog = alert.Create();
                dialog.Show();
            }
        }
        /// <summary>
        /// Same flow as a1Click for letter B, with cases for A, C and D in the wrong-answer
        /// message.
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
        /// Same flow as a1Click for letter C, with cases for B, A and D in the wrong-answer
        /// message.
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
        /// Same flow as a1Click for letter D, with cases for B, C and A in the wrong-answer
        /// message.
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
        /// Writes the incremented number first and only then refreshes the views, since getFromBase
        /// reads the number from main.db3; with 48 stored, this writes 49 and the refresh wraps it
        /// to question 1.
        /// </summary>
        public void ChangeQuestion()
        {
            /*Incrementing qNumber value from the base*/
            var path1 = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "main.db3");
            using SQLiteConnection db = new SQLiteConnection(path1);
            Main qNumObj = db.Get<Main>(6);
            int qNum = qNumObj.qNumber;
            qNum = qNum + 1;
            Main m = new Main();
            m.qNumber = qNum;
            m.Id = 6;
            // Update matches on the primary key, so Id must be set to 6 for the write to reach the
            // physics row.
            db.Update(m);

            /*fetching from the database*/
            TextView questionLabel = FindViewById<TextView>(Resource.Id.textView1);
            Button btn1 = FindViewById<Button>(Resource.Id.A1);
            Button btn2 = FindViewById<Button>(Resource.Id.A2);
            Button btn3 = FindViewById<Button>(Resource.Id.A3);
            Button btn4 = FindViewById<Button>(Resource.Id.A4);

            // Same refresh order as OnCreate, so the picture for the new question is set by the
            // field 1 call.
            btn1.Text = getFromBase(1);
            btn2.Text = getFromBase(2);
            btn3.Text = getFromBase(3);
            btn4.Text = getFromBase(4);
            questionLabel.Text = getFromBase(5);
            corAns = getFromBase(6);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Widget;
using SQLite;
using Xunit;
using R = maliMaturant.Resource;

// The app's data folder is process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace maliMaturant.Tests
{
	// Each test starts the app as the launcher does, on a fresh data folder, and uses it through
	// the stand-in for Android: taps, views, the toast, the dialog and main.db3.
	public class AppTests : IDisposable
	{
		/// <summary>
		/// A new GUID folder for each test instance keeps one test's databases out of the next.
		/// </summary>
		readonly string data = Path.Combine(Path.GetTempPath(), "maliMaturant-tests", Guid.NewGuid().ToString());

		public void Dispose() => Directory.Delete(data, true);

		public class Question
		{
			public string Q1 { get; set; }
			public string A1 { get; set; }
			public string A2 { get; set; }
			public string A3 { get; set; }
			public string A4 { get; set; }
			public int corA { get; set; }
			/// <summary>
			/// Index 0 is the question, so Answer(1) gives A1, and corA, a 1-based answer number
			/// here, picks the right answer's text.
			/// </summary>
			public string[] Shown => new[] { Q1, A1, A2, A3, A4 };
			public string Answer(int n) => Shown[n];
		}

		Activity Start() => Launcher.Program.Start(data);

		// The tests close their own connections, so that only the app's can stay open.
		T Db<T>(string file, Func<SQLiteConnection, T> use)
		{
			using var db = new SQLiteConnection(Path.Combine(data, file + ".db3"));
			return use(db);
		}

		/// <summary>
		/// qNumber is 1-based: after Move(3, 5) the Kombinovani quiz opens on bank[4].
		/// </summary>
		int Position(int row) => Db("main", db => db.ExecuteScalar<int>("SELECT qNumber FROM Main WHERE id = ?", row));

		void Move(int row, int position) => Db("main", db => db.Execute("UPDATE Main SET qNumber = ? WHERE id = ?", position, row));

		/// <summary>
		/// ORDER BY rowid gives the bank in stored order, which the tests take to be the order the
		/// quiz asks in.
		/// </summary>
		Question[] Bank(string file, string table) => Db(file, db => db.Query<Question>("SELECT * FROM " + table + " ORDER BY rowid").ToArray());

		// The data folder's files that the process holds open, as /proc lists them.
		string[] OpenFiles() => Directory.GetFiles("/proc/self/fd").Select(fd => new FileInfo(fd).LinkTarget).Where(t => t?.StartsWith(data) == true).ToArray();

		/// <summary>
		/// If the top screen has no view with this id, FindViewById gives null and PerformClick
		/// throws a NullReferenceException.
		/// </summary>
		static void Tap(int id) => Phone.Top.FindViewById(id).PerformClick();

		// The question and answers A to D, in layout order.
		static string[] Shown() => Phone.Top.Views.OfType<TextView>().Where(v => v.Id != 0).Select(v => v.Text).ToArray();

		/// <summary>
		/// n is 1-based: Answer(2) taps the second Button on the screen, which is answer B.
		/// </summary>
		static void Answer(int n) => Phone.Top.Views.OfType<Button>().ElementAt(n - 1).PerformClick();

		[Fact]
		public void FirstStartBuildsTheBanksAndShowsTheMenuAndASecondStartKeepsProgress()
		{
			var menu = Start();

			Assert.IsType<ActivityMenu>(menu);
			Assert.Equal(new[] { "Matematika", "Srpski jezik", "Biologija", "Istorija", "Geografija", "Fizika", "Hemija", "Info" },
				menu.Views.OfType<Button>().Select(b => b.Text));
			foreach (var (file, table, count) in new[] { ("matematika", "Matematika", 89), ("srpski", "Srpski", 44), ("kombinovani", "Kombinovani", 60),
				("istorija", "Istorija", 32), ("geografija", "Geografija", 29), ("fizika", "Fizika", 48), ("hemija", "Hemija", 37) })
				Assert.Equal(count, Db(file, db => db.ExecuteScalar<int>("SELECT count(*) FROM " + table)));
			// There are seven Main rows, one for each quiz, and each starts at question 1.
			Assert.Equal(Enumerable.Repeat(1, 7), Db("main", db => db.QueryScalars<int>("SELECT qNumber FROM Main ORDER BY id")));

			// Moving row 3 between two starts shows that the second Start reads the stored
			// position instead of resetting it.
			Move(3, 5);
			Start();
			Assert.Equal(5, Position(3));
			Tap(R.Id.buttonKombinovani);
			Assert.Equal(Bank("kombinovani", "Kombinovani")[4].Shown, Shown());
		}

		// Every quiz opens on its first question, with four different answers; each right answer
		// toasts and moves on, and past the last question it starts again at question 1. No
		// database stays open behind it.
		[Theory]
		[InlineData(R.Id.buttonMat, "matematika", "Matematika", 1)]
		[InlineData(R.Id.buttonSrpski, "srpski", "Srpski", 2)]
		[InlineData(R.Id.buttonKombinovani, "kombinovani", "Kombinovani", 3)]
		[InlineData(R.Id.buttonIstorija, "istorija", "Istorija", 4)]
		[InlineData(R.Id.buttonGeografija, "geografija", "Geografija", 5)]
		[InlineData(R.Id.buttonFizika, "fizika", "Fizika", 6)]
		[InlineData(R.Id.buttonHemija, "hemija", "Hemija", 7)]
		public void QuizRunsThroughItsBankAndStartsOver(int button, string file, string table, int row)
		{
			Start();
			Tap(button);
			var bank = Bank(file, table);

			foreach (var question in bank) {
				Assert.Equal(question.Shown, Shown());
				Assert.Equal(4, question.Shown.Skip(1).Distinct().Count());
				// Clearing the toast first keeps one answer's toast from passing as the next
				// answer's.
				Phone.Toast = null;
				Answer(question.corA);
				Assert.Equal("Čestitamo! Tačan odgovor!", Phone.Toast);
				Assert.Null(Phone.Dialog);
			}
			Assert.Equal(bank[0].Shown, Shown());
			Assert.Equal(1, Position(row));
			Assert.Empty(OpenFiles());
		}

		// Questions whose key once named another answer.
		[Theory]
		[InlineData(R.Id.buttonMat, 1, 29, 4)]
		[InlineData(R.Id.buttonFizika, 6, 39, 1)]
		public void RightAnswerOfAQuestionIsTakenAsRight(int button, int row, int question, int answer)
		{
			Start();
			// Sets the quiz to open on the given 1-based question, for example question 29 of
			// matematika, whose answer 4 (D) the test expects to be right.
			Move(row, question);
			Tap(button);

			Answer(answer);

			Assert.Equal("Čestitamo! Tačan odgovor!", Phone.Toast);
		}

		[Fact]
		public void WrongAnswerNamesTheRightOneAndMovesOnlyWhenTheDialogIsConfirmed()
		{
			Start();
			Tap(R.Id.buttonGeografija);
			var bank = Bank("geografija", "Geografija");
			var right = bank[0].corA;

			// right % 4 + 1 always names another answer: 4 gives 1, 1 gives 2 and 3 gives 4.
			Answer(right % 4 + 1);

			Assert.Null(Phone.Toast);
			Assert.Equal("Netačan odgovor!", Phone.Dialog.Title);
			// The letter is the right answer's 1-based position in ABCD, so a corA of 3 gives C,
			// and the quoted text is that answer.
			Assert.Equal("Nisi tačno odgovorio na pitanje." + Environment.NewLine + "Tačan odgovor je pod " + "ABCD"[right - 1] + "!"
				+ Environment.NewLine + "\"" + bank[0].Answer(right) + "\"", Phone.Dialog.Message);
			Assert.Equal(bank[0].Shown, Shown());
			// Row 5 is Geografija, and it stays on question 1 until the dialog is confirmed.
			Assert.Equal(1, Position(5));

			Phone.Dialog.PressPositive();
			Assert.Null(Phone.Dialog);
			Assert.Equal(bank[1].Shown, Shown());
			Assert.Equal(2, Position(5));
		}

		[Fact]
		public void LeavingAQuizAndOpeningItAgainResumesAtTheStoredQuestion()
		{
			Start();
			Tap(R.Id.buttonIstorija);
			var bank = Bank("istorija", "Istorija");
			// Two right answers leave Istorija stored at question 3, so reopening it must show
			// bank[2].
			Answer(bank[0].corA);
			Answer(bank[1].corA);

			Phone.Back();
			Assert.IsType<ActivityMenu>(Phone.Top);
			Tap(R.Id.buttonIstorija);

			Assert.Equal(bank[2].Shown, Shown());
		}

		[Fact]
		public void PictureQuestionSetsItsDrawableAndTheNextQuestionClearsIt()
		{
			Start();
			// Row 6 is Fizika, and question 9 is bank[8], the one with the picture fiz_9.
			Move(6, 9);
			Tap(R.Id.buttonFizika);
			var picture = Phone.Top.FindViewById<ImageView>(R.Id.drpic);
			Assert.Equal("fiz_9", picture.Drawable);

			Answer(Bank("fizika", "Fizika")[8].corA);

			// The ImageView read before the answer is checked again, so this holds only if the
			// quiz reuses that view and sets its drawable to empty.
			Assert.Equal("empty", picture.Drawable);
		}

		[Fact]
		public void InfoScreenShowsItsText()
		{
			Start();
			Tap(R.Id.buttonInfo);

			Assert.IsType<ActivityInfo>(Phone.Top);
			// Contains compares whole texts, so one TextView's text must be exactly Mali maturant.
			Assert.Contains("Mali maturant", Phone.Top.Views.OfType<TextView>().Select(v => v.Text));
		}
	}
}

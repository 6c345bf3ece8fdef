/*
 * Opens main.db3 in the app's personal folder and creates the Main table if it is missing. If the
 * table is empty, it inserts seven rows, each with qNumber 1. It then prints every row's Id and
 * qNumber to the console.
 */
using System;
using System.IO;
using Android.Content;
using SQLite;

namespace testovi.Resources
{
	class MainDB
	{
		[Table("Main")]
		public class Main {

			//Database base properties
			[PrimaryKey, AutoIncrement, Column("id")]
			public int Id { get; set; }

			[MaxLength(8)]
			public int qNumber { get; set; }
		}

		public static void dbInitMain()
		{
			//Create the database in app Library
			Console.WriteLine("Creating database, if it doesn't already exist");
			string dbPath = System.IO.Path.Combine(
				Environment.GetFolderPath(
					Environment.SpecialFolder.Personal), "main.db3");

			//creates a new SQLite Database
			using var db = new SQLite.SQLiteConnection(dbPath, true);
			db.CreateTable<Main>();

			//Checks if there was any data already set
			if (db.Table<Main>().Count() == 0)
			{
				// These inserts run without a transaction, so each one commits separately. If the
				// run stops midway, a partial set is left behind, and the Count() check then
				// treats the table as already filled.
				Main newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);

				newMain = new Main();
				newMain.qNumber = 1;
				db.Insert(newMain);
			}

			Console.WriteLine("Reading data");
			var table = db.Table<Main>();

			foreach (var main in table)
			{
				Console.WriteLine(main.Id + " " + main.qNumber);
			}
		}
	}
}

/*
 * Creates a geography question bank in an SQLite file under the user's documents folder and prints
 * its contents. The nested row type maps each question to one table row. Each row holds a prompt,
 * four answer texts and a numeric field. The static method opens the connection and makes sure the
 * table exists. It inserts all 29 questions in one transaction, but only when the table is empty,
 * and then reads every row back to the console. Calling it again therefore leaves the data as it
 * is and only repeats the listing.
 */
using System;
using System.IO;
using SQLite;

namespace testovi.Resources
{
	/// <summary>
	/// Only a container: it holds the row type and one static method, and no instance of it is
	/// needed to seed or read the bank.
	/// </summary>
	class GeografijaDB
	{
		/// <summary>
		/// The attribute fixes the table name, so nesting this class inside another does not change
		/// which table sqlite-net uses in the file.
		/// </summary>
		[Table("Geografija")]
		public class Geografija
		{
			/// <summary>
			/// The property is stored in a column named _id. With AutoIncrement, SQLite picks the
			/// key on insert and sqlite-net writes it back into the object. AUTOINCREMENT never
			/// reuses numbers, so if every row were deleted, the next seeding would continue after
			/// the highest Id ever used instead of starting again at 1.
			/// </summary>
			[PrimaryKey, AutoIncrement, Column("_id")]
			public int Id { get; set; }

			/// <summary>
			/// sqlite-net turns the limit into a varchar(140) column type. SQLite itself does not
			/// enforce declared lengths, so longer strings are stored whole.
			/// </summary>
			[MaxLength(140)]
			public string A1 { get; set; }

			public string A2 { get; set; }
			public string A3 { get; set; }
			public string A4 { get; set; }

			[MaxLength(1000)]
			public string Q1 { get; set; }

			/// <summary>
			/// Every seeded row sets this to a value from 1 to 4, the same count as the columns A1
			/// to A4.
			/// </summary>
			[MaxLength(10)]
			public int corA { get; set; }
		}

		/// <summary>
		/// The file is created on the first call and seeded at most once per empty table. The rows
		/// are printed on every call.
		/// </summary>
		public static void dbInitGeo()
		{
			Console.WriteLine("Creating database, if it doesn't already exist");
			// Each subject uses its own file name, so this bank and the chemistry bank never share
			// a file or a table.
			string dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "geografija.db3");
			// The using declaration keeps the connection open until the method returns, which
			// covers the read loop at the end. The second argument stores DateTime values as
			// ticks, which has no effect here because the table has no date columns.
			using var db = new SQLiteConnection(dbPath, true);

			// Creates the table if the file lacks it; if the table exists, sqlite-net only adds
			// columns for properties it does not yet have. This has to come before the Count
			// check, which would fail on a missing table.
			db.CreateTable<Geografija>();
			// Seeding runs only when the table is completely empty. The inserts share one
			// transaction, so a run that stops partway leaves no rows and the next run seeds
			// the whole bank.
			if (db.Table<Geografija>().Count() == 0)
			{
				db.BeginTransaction();
				//1
				Geografija p = new Geografija();
				p.A1 = "Kompas";
				p.A2 = "Žiroskop";
				p.A3 = "Atlas";
				p.A4 = "Barometar";
				p.Q1 = "Koji instrument se koristi za određivanje strana sveta?";
				p.corA = 1;
				db.Insert(p);

				//2
				p = new Geografija();
				p.A1 = "Sever";
				p.A2 = "Zapad";
				p.A3 = "Istok";
				p.A4 = "Jug";
				p.Q1 = "Na kojoj strani sveta se nalazi Sunce u 9 sati ujutru?";
				p.corA = 3;
				db.Insert(p);

				//3
				p = new Geografija();
				p.A1 = "Sitnorazmernim kartama";
				p.A2 = "Srednjerazmernim kartama";
				p.A3 = "Krupnorazmernim kartama";
				p.A4 = "Planovima";
				p.Q1 = "Karta sveta razmer 1 : 9 000 000 pripada: ";
				p.corA = 1;
				db.Insert(p);

				//4
				p = new Geografija();
				p.A1 = "matematički elementi karte";
				p.A2 = "dopunski elementi karte";
				p.A3 = "geografski elementi karte";
				p.A4 = "kartografski znaci";
				p.Q1 = "Legenda i naziv karte su: ";
				p.corA = 2;
				db.Insert(p);

				//5
				p = new Geografija();
				p.A1 = "Zemlja";
				p.A2 = "Venera";
				p.A3 = "Mesec";
				p.A4 = "Sunce";
				p.Q1 = "Kako se naziva nebesko telo koje se nalazi u centru Sunčevog sistema?";
				p.corA = 4;
				db.Insert(p);

				//6
				p = new Geografija();
				p.A1 = "spljoštena na ekvatoru";
				p.A2 = "spljoštena na polovima";
				p.A3 = "loptastog oblika";
				p.A4 = "ispupčena na polovima";
				p.Q1 = "Zemlja ima oblik nepravilnog elipsoida ili geoida zato što je:";
				p.corA = 2;
				db.Insert(p);

				//7
				p = new Geografija();
				p.A1 = "nizija";
				p.A2 = "planina";
				p.A3 = "reka";
				p.A4 = "pustinja";
				p.Q1 = "Mesopotamija je:";
				p.corA = 1;
				db.Insert(p);

				//8
				p = new Geografija();
				p.A1 = "romanskoj grupi naroda";
				p.A2 = "slovenskoj grupi naroda";
				p.A3 = "ugro-finskoj grupi naroda";
				p.A4 = "germanskoj grupi naroda";
				p.Q1 = "Srbi pripadaju:";
				p.corA = 2;
				db.Insert(p);

				//9
				p = new Geografija();
				p.A1 = "ugalj";
				p.A2 = "prirodni gas";
				p.A3 = "voda";
				p.A4 = "nafta";
				p.Q1 = "Obnovljiv prirodni resurs je:";
				p.corA = 3;
				db.Insert(p);

				//10
				p = new Geografija();
				p.A1 = "Fruška gora";
				p.A2 = "Kosmaj";
				p.A3 = "Rtanj";
				p.A4 = "Zlatibor";
				p.Q1 = "Koja od navedenih planina pripada grupi Karpatskih planina?";
				p.corA = 3;
				db.Insert(p);

				//11
				p = new Geografija();
				p.A1 = "Donjeg Milanovca";
				p.A2 = "Sremske Mitrovice";
				p.A3 = "Bačke Topole";
				p.A4 = "Gornjeg Milanovca";
				p.Q1 = "Arheološko nalazište Lepenski vir je u blizini:";
				p.corA = 1;
				db.Insert(p);

				//12
				p = new Geografija();
				p.A1 = "Batrovci, Šid i Bogojevo";
				p.A2 = "Bajina Bašta, Uvac i Kotroman";
				p.A3 = "Horgoš, Kelebija i Bački Breg";
				p.A4 = "Srpska Crnja, Vatin i Kladovo";
				p.Q1 = "Granični prelazi prema Rumuniji su:";
				p.corA = 4;
				db.Insert(p);

				//13
				p = new Geografija();
				p.A1 = "Eskimi";
				p.A2 = "Aboridžini";
				p.A3 = "Indijanci";
				p.A4 = "Dravidi";
				p.Q1 = "Starosedeoci Australije su:";
				p.corA = 2;
				db.Insert(p);

				//14
				p = new Geografija();
				p.A1 = "kontinentalna klima";
				p.A2 = "sredozemna klima";
				p.A3 = "atlantska klima";
				p.A4 = "subpolarna klima";
				p.Q1 = "U primorju zapadnog dela Evrope zastupljena je:";
				p.corA = 3;
				db.Insert(p);

				//15
				p = new Geografija();
				p.A1 = "Prosti geometrijski znaci";
				p.A2 = "Simbolični znaci";
				p.A3 = "Linije";
				p.A4 = "Izolinije";
				p.Q1 = "Koji se kartografski znaci koriste za prikazivanje puteva i pruga na geografskim kartama?";
				p.corA = 3;
				db.Insert(p);

				//16
				p = new Geografija();
				p.A1 = "revolucija oko sunca i rotacija oko svoje planete";
				p.A2 = "rotacija i revolucija oko svoje planete i oko Sunca";
				p.A3 = "rotacija oko sunca i oko svoje planete";
				p.A4 = "revolucija oko svoje ose i rotacija oko sunca";
				p.Q1 = "Koja su kretanja tipična za prirodne satelite?";
				p.corA = 2;
				db.Insert(p);

				//17
				p = new Geografija();
				p.A1 = "Mesto u unutrašnjosti Zemlje gde nastaje zemljotres naziva se hipocentar, a mesto na površini Zemlje gde se zemljotres najjače oseća naziva se epicentar.";
				p.A2 = "Mesto u unutrašnjosti Zemlje gde nastaje zemljotres naziva se epicentar, a mesto na površini Zemlje gde se zemljotres najjače oseća naziva se hipocentar.";
				p.A3 = "Skala za merenje jačine zemljotresa naziva se Farenhajtova skala.";
				p.A4 = "Vulkani su posledica zemljotresa.";
				p.Q1 = "Koja tvrdnja je tačna?";
				p.corA = 1;
				db.Insert(p);

				//18
				p = new Geografija();
				p.A1 = "Veliki pad rečnog korita, malu količinu vode i rečnog nanosa";
				p.A2 = "Kompozitne rečne doline, malu količinu vode i deltasta ušća";
				p.A3 = "Mali pad rečnog korita, veliku količinu vode i rečnog nanosa";
				p.A4 = "Pritoke imaju veliki pad rečnog korita i mnogo rečnog nanosa";
				p.Q1 = "Oko donjih tokova reka Tise, Velike Morave i Save obrazovane su aluvijalne ravni, zato što reke imaju:";
				p.corA = 3;
				db.Insert(p);

				//19
				p = new Geografija();
				p.A1 = "UN";
				p.A2 = "Evropska Unija";
				p.A3 = "UNICEF";
				p.A4 = "Greenpeace";
				p.Q1 = "Kako se naziva međunarodni fond Ujedinjenih nacija koji se brine o zaštiti prava i kvalitetu životnih standarda dece i omladine u svetu?";
				p.corA = 3;
				db.Insert(p);

				//20
				p = new Geografija();
				p.A1 = "Španci";
				p.A2 = "Francuzi";
				p.A3 = "Česi";
				p.A4 = "Italijani";
				p.Q1 = "Pronađi uljeza.";
				p.corA = 3;
				db.Insert(p);

				//21
				p = new Geografija();
				p.A1 = "Crno jezero";
				p.A2 = "Sava";
				p.A3 = "Deliblatska peščara";
				p.A4 = "Palićko jezero";
				p.Q1 = "Koji od navedenih geografskih pojmova se ne nalazi u Banatu, Sremu ili Bačkoj?";
				p.corA = 1;
				db.Insert(p);

				//22
				p = new Geografija();
				p.A1 = "Indija";
				p.A2 = "Turska";
				p.A3 = "Irak";
				p.A4 = "Kina";
				p.Q1 = "Date su nizije Mandžurija, Hindustan i Mesopotamija. U kojoj od datih zemalja se ne nalazi nijedna od ovih nizija?";
				p.corA = 2;
				db.Insert(p);

				//23
				p = new Geografija();
				p.A1 = "510 000 000 km²";
				p.A2 = "5 100 000 000 km²";
				p.A3 = "5 100 000 km²";
				p.A4 = "510 000 km²";
				p.Q1 = "Površina Zemlje iznosi oko:";
				// corA 1 sits with A1, 510 000 000 km², the round figure of about 510 million
				// square kilometres.
				p.corA = 1;
				db.Insert(p);

				//24
				p = new Geografija();
				p.A1 = "po nadmorskoj visini i geografskoj dužini";
				p.A2 = "po nadmorskoj visini i geografskoj širini";
				p.A3 = "po relativnoj visini i geografskoj dužini";
				p.A4 = "po geografskoj širini i geografskoj dužini";
				p.Q1 = "Klimatsko-biogeografska zonalnost na Zemljinoj površini smenjuje se:";
				p.corA = 2;
				db.Insert(p);

				//25
				p = new Geografija();
				p.A1 = "Zbog povoljnih klimatskih uslova i čistog vazduha";
				p.A2 = "Zbog razvijenog vodenog saobraćaja i turizma";
				p.A3 = "Zbog razvijene mašinske i hemijske industrije";
				p.A4 = "zbog visokog prirodnog priraštaja stanovništva";
				p.Q1 = "Zašto skoro četvrtina stanovništva Nemačke živi u velikim gradovima Rurske oblasti?";
				p.corA = 3;
				db.Insert(p);

				//26
				p = new Geografija();
				p.A1 = "Donja granica ljudske naseljenosti u Holandiji je ispod nivoa svetskog mora.";
				p.A2 = "U evropskom delu Rusije nalazi se oko 85% ruskih industrijskih objekata.";
				p.A3 = "U azijskom delu Rusije eksploatiše se oko 90% ruskog prirodnog gasa.";
				p.A4 = "Vladivostok je najveći centar prehrambene industrije u Zapadnom Sibiru.";
				p.Q1 = "Koja tvrdnja je netačna?";
				p.corA = 4;
				db.Insert(p);

				//27
				p = new Geografija();
				// This row reuses the Q1 text of question 18 with the same four answers reordered
				// and lowercased. corA moves from 3 to 1 so it still sits with the "mali pad
				// rečnog korita" text. Nothing in the seeding checks for repeated questions, so
				// both rows are stored.
				p.A1 = "mali pad rečnog korita, veliku količinu vode i rečnog nanosa";
				p.A2 = "pritoke imaju veliki pad rečnog korita i mnogo rečnog nanosa";
				p.A3 = "kompozitne rečne doline, malu količinu vode i deltasta ušća";
				p.A4 = "veliki pad rečnog korita, malu količinu vode i rečnog nanosa";
				p.Q1 = "Oko donjih tokova reka Tise, Velike Morave i Save obrazovane su aluvijalne ravni, zato što reke imaju:";
				p.corA = 1;
				db.Insert(p);

				//28
				p = new Geografija();
				p.A1 = "Karpati i vetrovi pasati";
				p.A2 = "istočni vetrovi i Arktik";
				p.A3 = "Antarktik i hladne morske struje";
				p.A4 = "zapadni vetrovi i tople morske struje";
				p.Q1 = "Koji faktori imaju najveći uticaj na klimu Istočne Evrope?";
				p.corA = 2;
				db.Insert(p);

				//29
				p = new Geografija();
				p.A1 = "kolonijalna osvajanja";
				p.A2 = "Izgradnja Korintskog kanala";
				p.A3 = "Izgradnja Sueckog kanala";
				p.A4 = "pronalazak parne mašine";
				p.Q1 = "Šta je uticalo da se pomorski saobraćaj u Sredozemnom moru naglo razvija od druge polovine XIX veka?";
				p.corA = 3;
				db.Insert(p);
				// Ends the transaction begun before the first insert. Only now do all 29 rows
				// become visible together, with Ids 1 to 29 on a never-seeded file.
				db.Commit();
			}

			Console.WriteLine("Reading data");
			// The query has no ORDER BY, so rows come out in whatever order SQLite returns them.
			// Nothing is filtered, and the loop runs whether or not seeding happened in this call.
			var table = db.Table<Geografija>();
			foreach (var s in table)
			{
				// Only Id and A1 are printed; a null A1 would show as nothing after the space.
				Console.WriteLine(s.Id + " " + s.A1);
			}
		}

	}
}

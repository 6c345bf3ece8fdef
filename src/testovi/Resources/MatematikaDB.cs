/*
 * Creates a local SQLite database file holding a table of multiple-choice math questions, fills it
 * with a fixed set of 89 questions when the table is empty, and then prints each stored row's id
 * and first option to the console. The static dbInitMat method does all the work in one pass: it
 * opens a connection, makes sure the Matematika table exists, seeds it inside a single
 * transaction, and reads it back. The nested Matematika class is the row type. sqlite-net maps its
 * properties to columns, so each row stores the question text, four answer texts and the number of
 * the correct answer. Calling the method again reopens the same file and skips seeding, because it
 * checks the row count first.
 */
using System;
using System.IO;
using Android.Content;
using SQLite;
using System.Linq;
using maliMaturant.Resources;

namespace testovi.Resources
{
	/// <summary>
	/// Holds only static members and keeps no state between calls; the connection exists only for
	/// the duration of one dbInitMat call.
	/// </summary>
	class MatematikaDB
	{
		/// <summary>
		/// Can be called repeatedly. On later calls the existence check and the empty-table check
		/// leave the data untouched, so the call only opens the file and lists the rows. Any code
		/// that expects the table to hold questions depends on this method having run at least
		/// once.
		/// </summary>
		public static void dbInitMat(){
			Console.WriteLine ("Creating database, if it doesn't already exist");

			// The folder and file name are fixed, so every call opens the same file. A missing
			// file is created by the connection under sqlite-net's default open flags, which
			// include create.
			string path = Path.Combine (Environment.GetFolderPath(Environment.SpecialFolder.Personal), "matematika.db3");
			// The using declaration disposes the connection when the method returns, after the
			// read loop, so the file stays open for both seeding and reading. The ticks option
			// only changes how DateTime properties are stored, and the row type has none.
			using var db = new SQLiteConnection (path, storeDateTimeAsTicks: true);

			// Must come before the Count below, because querying a table that does not exist makes
			// SQLite report an error instead of returning zero.
			if (!DBCheck.TableExists<Matematika> (db)) {
				db.CreateTable<Matematika> ();
			}

			// TableQuery's own Count issues SELECT COUNT(*) rather than loading rows. The test is
			// all-or-nothing: any existing row, even one, skips the entire seed block.
			if (db.Table<Matematika> ().Count () == 0){
				// Outside a transaction, each Insert would be its own implicit transaction with
				// its own write to disk. Grouping all 89 inserts makes seeding much faster, and
				// the rows become visible together at Commit.
				db.BeginTransaction();
				// The variable m is reassigned to a fresh object for every question. sqlite-net
				// writes the generated id back into the object passed to Insert, so each question
				// starts from a new instance rather than from the previous row.
				Matematika m = new Matematika ();
				// A1 to A4 hold the four answer texts and Q1 holds the question. All values are
				// stored as plain text and never parsed. Inside them, dots are thousands
				// separators and commas are decimal points.
				m.A1 = "Pet miliona osam hiljada trideset osam";
				m.A2 = "Pet stotina osam hiljada trideset osam";
				m.A3 = "Pet hiljada osam stotina trideset osam";
				m.A4 = "Pedeset miliona osam hiljada trideset osam";
				m.Q1 = "Kako se piše slovima broj 5.008.038?";
				// corA is 1-based and names the option column: 1 means A1, 2 means A2, 3 means A3
				// and 4 means A4. Here the spelled-out number in A1 is the one marked correct.
				m.corA = 1;
				db.Insert(m);
				// 2
				m = new Matematika();
				m.A1 = "Sedam crtica jedanaest";
				m.A2 = "Jedanaest sedmina";
				m.A3 = "Sedam jedanaestina";
				m.A4 = "Jedanaest crta sedam";
				m.Q1 = "Kako se piše slovima razlomak 7/11?";
				m.corA = 3;
				db.Insert(m);
				// 3
				m = new Matematika();
				m.A1 = "125.003";
				m.A2 = "1.025.003";
				m.A3 = "1.025.030";
				m.A4 = "1.002.503";
				m.Q1 = "Kako se piše ciframa broj: milion dvadeset pet hiljada tri?";
				m.corA = 2;
				db.Insert(m);
				// 4
				m = new Matematika();
				m.A1 = "2,17";
				m.A2 = "2,017";
				m.A3 = "2,170";
				m.A4 = "2,0017";
				m.Q1 = "Dva cela i sedamnaest hiljaditih je broj:";
				m.corA = 2;
				db.Insert(m);
				// 5
				m = new Matematika();
				m.A1 = "Sto miliona četiri stotine trideset hiljada";
				m.A2 = "Deset miliona četrdeset tri hiljade";
				m.A3 = "Milion četiri stotine trideset hiljada";
				m.A4 = "Deset miliona četiri stotine trideset hiljada";
				m.Q1 = "Broj stanovnika Pariza u 2.008. godini bio je 10.430.000. Kako taj broj zapisuješ rečima?";
				m.corA = 4;
				db.Insert(m);
				// 6
				m = new Matematika ();
				m.A1 = "27/10 = 2,7;  27/100 = 0,27";
				m.A2 = "27/1 = 2,7;  27/1.000 = 0,027";
				m.A3 = "27/1 = 27;  27/1.000 = 0,0027";
				m.A4 = "27/100 = 0,027;  27/10 = 2,7";
				m.Q1 = "Gde su sve jednakosti tačne?";
				m.corA = 1;
				db.Insert (m);
				// 7
				m = new Matematika ();
				m.A1 = "4, 7/8, 3,14, 0.7, 7/10, -8, -7;";
				m.A2 = "1,1, 1, -1, 5, 1/10, -10, 7/10;";
				m.A3 = "2, 0,01, 35, 8/7, -4, -7, 4/9;";
				m.A4 = "3/5, 3, 5, -10, 0.7, 1, -45;";
				m.Q1 = "U kom su nizu tri prirodna broja i dva negativna cela broja?";
				m.corA = 4;
				db.Insert (m);
				// 8
				m = new Matematika();
				m.A1 = "1/4";
				m.A2 = "3/4";
				m.A3 = "100/75";
				m.A4 = "75/10";
				m.Q1 = "Broj 0,75 jednak je razlomku: ";
				// Worked example: 0,75 = 75/100 = 3/4, which is A2, so corA is 2.
				m.corA = 2;
				db.Insert (m);
				// 9
				m = new Matematika();
				m.A1 = "Subotica -12°C";
				m.A2 = "Beograd -8°C";
				m.A3 = "Vranje -2°C";
				m.A4 = "Niš -5°C";
				m.Q1 = "U kom gradu je zabeležena temperatura najbliža nuli?";
				m.corA = 3;
				db.Insert (m);
				// 10
				m = new Matematika ();
				m.A1 = "Marko";
				m.A2 = "Ena";
				m.A3 = "Srđan";
				m.A4 = "Marija";
				m.Q1 = "U video igrici pobeđuje igrač sa najmanjim brojem poena. Igrači su osvojili: Marko 125,32 poena, Ena 152,28 poena, Srđan 152,18 poena i Marija 125,03 poena. Ko je osvojio treće mesto?";
				m.corA = 3;
				db.Insert (m);
				// 11
				m = new Matematika ();
				m.A1 = "5,4";
				m.A2 = "4,5";
				m.A3 = "5,5";
				m.A4 = "4,4";
				m.Q1 = "Koliko je 3,5 + 1,9?";
				m.corA = 1;
				// Worked example: 3,5 + 1,9 = 5,4, which is A1, so corA is 1.
				db.Insert (m);
				// 12
				m = new Matematika ();
				m.A1 = "0,61";
				m.A2 = "0,15";
				m.A3 = "-0,75";
				m.A4 = "0,16";
				m.Q1 = "Koliko je 1,25 - 1,09?";
				m.corA = 4;
				db.Insert (m);
				// 13
				m = new Matematika ();
				m.A1 = "1,11";
				m.A2 = "1,01";
				m.A3 = "1";
				m.A4 = "0,91";
				m.Q1 = "Koliko je 0,78 + 0,23?";
				m.corA = 2;
				db.Insert (m);
				// 14
				m = new Matematika ();
				m.A1 = "3,6";
				m.A2 = "3,06";
				m.A3 = "3,16";
				m.A4 = "2,16";
				m.Q1 = "Koliko je 5,3 - 2,14?";
				m.corA = 3;
				db.Insert (m);
				// 15
				m = new Matematika ();
				m.A1 = "7.275";
				m.A2 = "1.500";
				m.A3 = "3.375";
				m.A4 = "1.350";
				m.Q1 = "Nagradu od 13 500 dinara dele Aleksa, Milica, Marko i Dušica. Aleksa je dobio desetinu nagrade, Milica četvrtinu, Srđan devetinu i Dušica sve što je preostalo. Koliko je dobila Dušica?";
				m.corA = 1;
				db.Insert (m);
				// 16
				m = new Matematika ();
				m.A1 = "1";
				m.A2 = "5";
				m.A3 = "0";
				m.A4 = "3";
				m.Q1 = "Ostatak pri deljenju broja 2.355 brojem 7 je: ";
				m.corA = 4;
				// Worked example: 2.355 = 7 × 336 + 3, so the remainder 3 is A4 and corA is 4.
				db.Insert (m);
				// 17
				m = new Matematika ();
				m.A1 = "-3(2-5)";
				m.A2 = "-1+(-1)";
				m.A3 = "4+3";
				m.A4 = "4-8";
				m.Q1 = "Koja jednačina od ponuđenih ima jednaku vrednost sa jednačinom: -11+(13+(-4))";
				m.corA = 2;
				db.Insert (m);
				// 18
				m = new Matematika ();
				m.A1 = "1.650";
				m.A2 = "1.500";
				m.A3 = "3.300";
				m.A4 = "3.000";
				m.Q1 = "Mašina u fabrici cementa za 2 sata upakuje u džakove 300 kg cementa. Koliko kilograma cementa će mašina upakovati za 11 sati?";
				m.corA = 1;
				db.Insert (m);
				// 19
				m = new Matematika ();
				m.A1 = "100";
				m.A2 = "240";
				m.A3 = "120";
				m.A4 = "60";
				m.Q1 = "Jelena je na pijaci kupila 3 kilograma šargarepe po ceni od 60 dinara po kilogramu. Zatim je kupila i 2 kilograma pomorandži. Ukupno je potrošila 420 dinara. Koliko je Jelena platila kilogram pomorandži?";
				m.corA = 3;
				db.Insert (m);
				// 20
				m = new Matematika ();
				m.A1 = "960";
				m.A2 = "952";
				m.A3 = "238";
				m.A4 = "260";
				m.Q1 = "Nenad je četiri iste sveske platio 136 dinara. Koliko košta sedam takvih svezaka?";
				m.corA = 3;
				// Worked example: 136 / 4 = 34 per notebook, and 34 × 7 = 238, which is A3.
				db.Insert (m);
				// 21
				m = new Matematika ();
				m.A1 = "1/4";
				m.A2 = "3/4";
				m.A3 = "100/75";
				m.A4 = "75/10";
				// The text and options match question 8 apart from a trailing space in Q1. The
				// seed stores it as a separate row with its own id.
				m.Q1 = "Broj 0,75 jednak je razlomku:";
				m.corA = 2;
				db.Insert (m);
				// 22
				m = new Matematika ();
				m.A1 = "10";
				m.A2 = "16";
				m.A3 = "15";
				m.A4 = "14";
				m.Q1 = "Reši jednačinu 4+6x=100";
				m.corA = 2;
				db.Insert (m);
				// 23
				m = new Matematika ();
				m.A1 = "26";
				m.A2 = "14";
				m.A3 = "12";
				m.A4 = "37";
				m.Q1 = "Reši jednačinu 2x+1=52,3+0,7";
				// Worked example: 52,3 + 0,7 = 53, so 2x = 52 and x = 26, which is A1.
				m.corA = 1;
				db.Insert (m);
				// 24
				m = new Matematika ();
				m.A1 = "2*10³+8*10²+9*10+1=2.981";
				m.A2 = "5*10⁵+6*10⁴+3*10³+5*10²+1*10+1=565.311";
				m.A3 = "6*10⁴+0*10³+0*10²+0*10+1=600.001";
				m.A4 = "2*10³+0*10²+8*10+1=2.081";
				m.Q1 = "Koja je jednakost tačna?";
				m.corA = 4;
				db.Insert (m);
				// 25
				m = new Matematika ();
				m.A1 = "3a";
				m.A2 = "3+a";
				m.A3 = "a³";
				m.A4 = "a+a+a";
				m.Q1 = "Vrednost izraza A*A*A za svako a je:";
				m.corA = 3;
				db.Insert (m);
				// 26
				m = new Matematika ();
				m.A1 = "5a+(-7a)=-12a";
				m.A2 = "5a*(-7a)=-35a";
				m.A3 = "7a*(-5a)=-35a";
				m.A4 = "-5a-(-7a)=2a";
				m.Q1 = "Koja je jednakost tačna?";
				m.corA = 4;
				db.Insert (m);
				// 27
				m = new Matematika ();
				m.A1 = "0";
				m.A2 = "-6x⁴";
				m.A3 = "-4x²";
				m.A4 = "6x⁴";
				m.Q1 = "Dat je monom 3x². Koji se monom dobija kada se dati monom pomnoži monomom -2x²";
				m.corA = 2;
				db.Insert (m);
				// 28
				m = new Matematika ();
				m.A1 = "4";
				m.A2 = "2";
				m.A3 = "6";
				m.A4 = "8";
				m.Q1 = "Za koje x je vrednost funkcije y=-x+4 jednaka nuli?";
				m.corA = 1;
				db.Insert (m);
				// 29
				m = new Matematika ();
				m.A1 = "Mera opruženig ugla je 180 stepeni";
				m.A2 = "Pravougli trougao ima tačno jedan prav ugao";
				m.A3 = "Zbir svih uglova pravougaonika je pun ugao";
				m.A4 = "Najmanja mera tupog ugla je 91 stepen";
				m.Q1 = "Koja je tvrdnja netačna?";
				m.corA = 4;
				db.Insert (m);
				// 30
				m = new Matematika ();
				m.A1 = "210";
				m.A2 = "400";
				m.A3 = "280";
				m.A4 = "420";
				m.Q1 = "Kolika je površina košarkaškog terena dužine 28m i širine 15m?";
				m.corA = 4;
				// Worked example: 28 × 15 = 420, which is A4.
				db.Insert (m);
				// 31
				m = new Matematika ();
				m.A1 = "2 cm²";
				m.A2 = "36π cm²";
				m.A3 = "36 cm²";
				m.A4 = "4π cm²";
				m.Q1 = "Površina krugova poluprečnika 10cm i 8cm razlikuju se za:";
				m.corA = 2;
				db.Insert (m);
				// 32
				m = new Matematika ();
				m.A1 = "60 metara";
				m.A2 = "90 metara";
				m.A3 = "120 metara";
				m.A4 = "150 metara";
				m.Q1 = "Panoramska vrteška 'Londonsko oko' izgrađena je u Londonu u sklopu proslave ovog milenijuma. Kapsula je udaljena od centra vrteške 60 metara. Koliko je najveće rastojanje između dna dve kapsule?";
				m.corA = 3;
				db.Insert (m);
				// 33
				m = new Matematika ();
				m.A1 = "24cm²";
				m.A2 = "12cm²";
				m.A3 = "24cm";
				m.A4 = "8cm²";
				m.Q1 = "površina jedne strane kocke je 4cm². Izračunaj površinu te kocke.";
				m.corA = 1;
				db.Insert (m);
				// 34
				m = new Matematika ();
				m.A1 = "A";
				m.A2 = "B";
				m.A3 = "C";
				m.A4 = "D";
				m.Q1 = "Omotač kupe je razvijen u ravni. Koja figura od datih može predstavljati taj omotač?";
				m.corA = 3;
				db.Insert (m);
				// 35
				m = new Matematika ();
				m.A1 = "Zapremina pakovanja mleka je 1dm².";
				m.A2 = "Masa čokolade je 120g.";
				m.A3 = "Površina našeg stana je 90m².";
				m.A4 = "Dužina fudbalskog terena je 100m.";
				m.Q1 = "U kojoj rečenici merna jedinica nije pravilno upotrebljena?";
				m.corA = 1;
				db.Insert (m);
				// 36
				m = new Matematika ();
				m.A1 = "29,98 sekundi";
				m.A2 = "29,82 sekunde";
				m.A3 = "31,80 sekundi";
				m.A4 = "29,78 sekundi";
				m.Q1 = "Na svetskom prvenstvu u plivanju na 50m prsno oboren je svetski rekord. Ruska plivačica je za 0,02 sekunde oborila svetski rekord. Ako je prethodni svetski rekord bio 29,80 sekundi, koji rezultat je postigla ova plivačica?";
				m.corA = 4;
				db.Insert (m);
				// 37
				m = new Matematika ();
				m.A1 = "4.500s";
				m.A2 = "450s";
				m.A3 = "27.000s";
				m.A4 = "2.700s";
				m.Q1 = "Koliko sekundi traje jedan školski čas (45 minuta)?";
				m.corA = 4;
				// Worked example: 45 × 60 = 2.700 seconds, which is A4.
				db.Insert (m);
				// 38
				m = new Matematika ();
				m.A1 = "48 novčanica od 100 dinara";
				m.A2 = "97 novčanica od 50 dinara";
				m.A3 = "9 novčanica od 500 dinara";
				m.A4 = "24 novčanice od 200 dinara";
				m.Q1 = "Jednodnevni izlet od Beograda do Palića košta 4.850 dinara. Kojim novčanicama možeš platiti izlet?";
				m.corA = 2;
				db.Insert (m);
				// 39
				m = new Matematika ();
				m.A1 = "40";
				m.A2 = "37";
				m.A3 = "36";
				m.A4 = "30";
				m.Q1 = "Feliks Baumgartner je austrijski padobranac i prvi svetski rekorder u skokovima iz stratosfere. Probio je zvučni zid skočivši 14. oktobra 2.012. godine sa visine od 36.402 metra. Dostigao je maksimalnu brzinu od 1.357,6 km/h. Sa koje približne visine u kilometrima je Feliks Baumgartner skočio? Zaokurgli odgovor na najbliži ceo broj kilometara.";
				m.corA = 3;
				db.Insert (m);
				// 40
				m = new Matematika ();
				m.A1 = "(C, 6)";
				m.A2 = "(F, 6)";
				m.A3 = "(C, 3)";
				m.A4 = "(F, 3)";
				m.Q1 = "Na šahovsku tablu je postavljen top (T). Koje su koordinate polja na kome se nalazi top?";
				m.corA = 1;
				db.Insert (m);
				// 41
				m = new Matematika ();
				m.A1 = "Najbolji rezultat u pojedinačnoj partiji ostvario je Mladen, a najbolji prosek Marko.";
				m.A2 = "Najbolji rezultat u pojedinačnoj partiji ostvario je Rastko, a najbolji prosek Ognjen.";
				m.A3 = "Najbolji rezultat u pojedinačnoj partiji ostvario je Ognjen, a najbolji prosek Rastko.";
				m.A4 = "Najbolji rezultat u pojedinačnoj partiji ostvario je Marko, a najbolji prosek Rastko.";
				m.Q1 = "Četiri druga Ognjen, Mladen, Marko i Rastko otišli su na kuglanje. Oni su odigrali četiri partije i njihovi rezultati su prikazani u tabeli. Koja je rečenica tačna?";
				m.corA = 3;
				db.Insert (m);
				// 42
				m = new Matematika ();
				m.A1 = "20";
				m.A2 = "24";
				m.A3 = "30";
				m.A4 = "26";
				m.Q1 = "Učenici VIII razreda proslavljaju maturu u diskoteci 'Zvezda'. Potreban broj učenika da se realizuje proslava je 80% od ukupnog broja učenika tog odeljenja. Ako ih u odeljenju ima 30, koliko najmanje učenika treba da se prijavi za proslavu?";
				m.corA = 2;
				// Worked example: 80% of 30 is 24, which is A2.
				db.Insert (m);
				// 43
				m = new Matematika ();
				m.A1 = "-5/4; -11/10; 0,2; 1/2";
				m.A2 = "1/2; 0,2; -5/4; -11/10";
				m.A3 = "1/2; 0,2; -11/10; -5/4";
				m.A4 = "-11/10; -5/4; 0,2; 1/2";
				m.Q1 = "Gde je poredak takav da su brojevi uređeni od najmanjeg do najvećeg?";
				m.corA = 1;
				db.Insert (m);
				// 44
				m = new Matematika ();
				m.A1 = "Najmanji broj je 1, a najveći -2.";
				m.A2 = "Najmanji broj je -2, a najveći 2/3.";
				m.A3 = "Najmanji broj je 0, a najveći 1.";
				m.A4 = "Najmanji broj je -2, a najveći 1.";
				m.Q1 = "Dati su brojevi: -2; 2/3; 0; 1 i 0,7. Koja tvrdnja je tačna?";
				m.corA = 4;
				db.Insert (m);
				// 45
				m = new Matematika ();
				m.A1 = "0,8";
				m.A2 = "2";
				m.A3 = "-2";
				m.A4 = "-3,2";
				m.Q1 = "Izračunaj vednost izraza: 2,5 + 0,5 * 3 - 3 / 0,5";
				m.corA = 3;
				db.Insert (m);
				// 46
				m = new Matematika ();
				m.A1 = "-0,5";
				m.A2 = "2";
				m.A3 = "0";
				m.A4 = "1/6";
				// The row type has no column for a picture. For questions like this one, the
				// stored text, the options and corA are all that the table holds.
				m.Q1 = "Izračunaj vrednost izraza na slici.";
				m.corA = 4;
				db.Insert (m);
				// 47
				m = new Matematika ();
				m.A1 = "1.305";
				m.A2 = "6.500";
				m.A3 = "4.113";
				m.A4 = "7.113";
				m.Q1 = "Koji od navedenih brojeva je deljiv i sa 3 i sa 5?";
				m.corA = 1;
				db.Insert (m);
				// 48
				m = new Matematika ();
				m.A1 = "210";
				m.A2 = "320";
				m.A3 = "280";
				m.A4 = "420";
				m.Q1 = "Baka Kata plete šal za svoju unuku Maru. Za svakih 10 redova šala potroši 1/16 klupčeta vunice. Koliko redova ima šal ako je potrošila dva klupčeta?";
				m.corA = 2;
				// Worked example: two balls of yarn divided by 1/16 per ten rows gives 32 groups
				// of ten rows, so 320 rows, which is A2.
				db.Insert (m);
				// 49
				m = new Matematika ();
				m.A1 = "(-2, 3)";
				m.A2 = "(1, 2)";
				m.A3 = "(-1, 2)";
				m.A4 = "(2, 3)";
				m.Q1 = "Rešenje sistema linearnih jednačina: 2x+3y=4; -3x+2y=7; je uređeni par brojeva:";
				// Worked example: x = -1 and y = 2 give 2(-1) + 3·2 = 4 and -3(-1) + 2·2 = 7, so
				// the pair is A3.
				m.corA = 3;
				db.Insert (m);
				// 50
				m = new Matematika ();
				m.A1 = "2³*2²≥2⁵+2³";
				m.A2 = "2³*2²≥2⁵-2³";
				m.A3 = "2³*2²≥2⁵*2³";
				m.A4 = "2³+2²≥2⁵*2³";
				m.Q1 = "Koja nejednakost je tačna?";
				m.corA = 2;
				db.Insert (m);
				// 51
				m = new Matematika ();
				m.A1 = "B² = C²";
				m.A2 = "A² = B²";
				m.A3 = "B² = D²";
				m.A4 = "A² = C²";
				m.Q1 = "Dati su binomi: A=0,2m+0,4n; B=0,4m+0,2n; C=-0,2m-0,4n; D=0,2m-0,4n. Koja je jednakost tačna?";
				m.corA = 4;
				db.Insert (m);
				// 52
				m = new Matematika ();
				m.A1 = "900";
				m.A2 = "1.000";
				m.A3 = "980";
				m.A4 = "880";
				m.Q1 = "Broj dečaka i devojčica u školi 'Radost' je u razmeri 7/8. U ovoj školi ima 480 devojčica. Koliko ta škola ukupno ima učenika?";
				// Worked example: 480 girls at a ratio of 7:8 means 480 / 8 × 7 = 420 boys, and
				// 420 + 480 = 900, which is A1.
				m.corA = 1;
				db.Insert (m);
				// 53
				m = new Matematika ();
				m.A1 = "134";
				m.A2 = "188";
				m.A3 = "176";
				m.A4 = "192";
				m.Q1 = "Učenici osmog razreda dogovorili su se da kupe slatkiše za novogodišnju žurku. Ako svako od njih da po 75 dinara, nedostajaće im 440 dinara. Ako svako od njih da po 80 dinara, ostaće im 440 dinara. Koliko ima učenika u osmom razredu te škole?";
				// Worked example: 75n + 440 = 80n − 440 gives 5n = 880, so n = 176, which is A3.
				m.corA = 3;
				db.Insert (m);
				// 54
				m = new Matematika ();
				m.A1 = "24cm";
				m.A2 = "15cm";
				m.A3 = "20cm";
				m.A4 = "9cm";
				m.Q1 = "Obim jednakokrakog trougla je 42cm. Krak trougla je za 3cm duži od osnovice. Kolika je dužina kraka ovog trougla?";
				// Worked example: with base b and legs b + 3, 3b + 6 = 42 gives b = 12, so each
				// leg is 15cm, which is A2.
				m.corA = 2;
				db.Insert (m);
				// 55
				m = new Matematika ();
				m.A1 = "23° i 67°";
				m.A2 = "23° i 157°";
				m.A3 = "23° i 77°";
				m.A4 = "23° i 37°";
				m.Q1 = "Koja dva ugla su komplementna?";
				m.corA = 1;
				db.Insert (m);
				// 56
				m = new Matematika ();
				m.A1 = "Tanja";
				m.A2 = "Nikola";
				m.A3 = "Zoran";
				m.A4 = "Đurđa";
				m.Q1 = "Tanja ima tri štapa dužine 20cm, 10cm, i 40cm, Nikola tri štapa dužine 40cm, 50cm i 100cm, Zoran ima tri štapa dužine 40cm, 20cm i 20cm i Đurđa ima tri štapa dužine 50cm, 60cm i 90cm. Ko će od njih uspeti da od štapova napravi model trougla?";
				m.corA = 4;
				db.Insert (m);
				// 57
				m = new Matematika ();
				m.A1 = "256π cm²";
				m.A2 = "64π cm²";
				m.A3 = "256 cm²";
				m.A4 = "64 cm²";
				m.Q1 = "Obim kruga je 16π cm. Kolika je njegova površina?";
				// Worked example: 2πr = 16π gives r = 8, and the area π·8² = 64π cm² is A2.
				m.corA = 2;
				db.Insert (m);
				// 58
				m = new Matematika ();
				m.A1 = "32√3cm²";
				m.A2 = "64cm²";
				m.A3 = "64√3cm²";
				m.A4 = "128cm²";
				m.Q1 = "Ivica pravilne trostrane jednakoivične piramide je 8cm. Kolika je njena površina?";
				m.corA = 3;
				db.Insert (m);
				// 59
				m = new Matematika ();
				m.A1 = "6cm";
				m.A2 = "12cm";
				m.A3 = "6√3cm";
				m.A4 = "12√3cm";
				m.Q1 = "U fabrici je majstor od tri gvozdene kocke, čije su ivice 3cm, 4cm i 5cm islio jednu veću kocku. Kolika je ivica novoizlivene kocke?";
				m.corA = 1;
				db.Insert (m);
				// 60
				m = new Matematika ();
				m.A1 = "P=96cm²; V=180cm³";
				m.A2 = "P=96πcm²; V=180πcm³";
				m.A3 = "P=192cm²; V=360cm³";
				m.A4 = "P=192πcm²; V=360πcm³";
				m.Q1 = "Kolike su površina i zapremina valjka, ako je njegova visina 10cm, a poluprečnik osnove 6cm?";
				m.corA = 4;
				db.Insert (m);
				// 61
				m = new Matematika ();
				m.A1 = "Svaki pravougaonik ima više od dve ose simetrije u ravni.";
				m.A2 = "Jednakokraki trougao nema osu simetrije u ravni.";
				m.A3 = "Krug ima tačno četiri ose simetrije u ravni.";
				m.A4 = "Kvadrat ima četiri ose simetrije u ravni.";
				m.Q1 = "Koje tvrđenje je tačno?";
				m.corA = 4;
				db.Insert (m);
				// 62
				m = new Matematika ();
				m.A1 = "1 kg 20 g";
				m.A2 = "1,2 kg";
				m.A3 = "1.022 g";
				m.A4 = "1,002 kg";
				m.Q1 = "Nastavnica je na tabli ispisala navedene četiri mase predmeta. Koja masa je najveća?";
				m.corA = 2;
				db.Insert (m);
				// 63
				m = new Matematika ();
				m.A1 = "100 evra";
				m.A2 = "72 evra";
				m.A3 = "54 evra";
				m.A4 = "50 evra";
				m.Q1 = "Za 100 dolara može se kupiti 72 evra. Koliko evra se može kupiti za 75 dolara?";
				// Worked example: 75 × 72 / 100 = 54 euros, which is A3.
				m.corA = 3;
				db.Insert (m);
				// 64
				m = new Matematika ();
				m.A1 = "301";
				m.A2 = "300";
				m.A3 = "31";
				m.A4 = "30";
				m.Q1 = "Kom celom broju je približno jednak razlomak 2.103/7?";
				m.corA = 2;
				db.Insert (m);
				// 65
				m = new Matematika ();
				m.A1 = "prvom kvadrantu";
				m.A2 = "drugom kvadrantu";
				m.A3 = "trećem kvadrantu";
				m.A4 = "Četvrtom kvadrantu";
				m.Q1 = "Tačka koja se dobija osnosimetričnim preslikavanjem tačke A(-3, -5) u odnosu na y-osu nalazi se u:";
				m.corA = 4;
				db.Insert (m);
				// 66
				m = new Matematika ();
				m.A1 = "4.5 sata";
				m.A2 = "2 sata";
				m.A3 = "3 sata";
				m.A4 = "15 sati";
				m.Q1 = "Mladen je pet dana radio projekat iz informatike. U tabeli je po danima prikazano koliko je sati Mladen dnevno proveo za računarom. Koliki je prosečan broj sati koje je Mladen dnevno provodio tih pet dana za računarom?";
				m.corA = 3;
				db.Insert (m);
				// 67
				m = new Matematika ();
				m.A1 = "78";
				m.A2 = "80";
				m.A3 = "54";
				m.A4 = "86";
				m.Q1 = "U tabeli su prikazani podaci o broju dece koja su boravila u igraonici 'Kolibri' tokom jedne nedelje. Kolika je medijana za prikupljene podatke?";
				m.corA = 1;
				db.Insert (m);
				// 68
				m = new Matematika ();
				m.A1 = "6%";
				m.A2 = "1%";
				m.A3 = "54%";
				m.A4 = "10%";
				m.Q1 = "Gordana prodaje sladoled. Za svaki prodati sladoled po ceni od 60 dinara, ona zarađuje 6 dinara. Kolika je njena zarada po jednom sladoledu izražena u procentima?";
				m.corA = 4;
				db.Insert (m);
				// 69
				m = new Matematika ();
				m.A1 = "33/10";
				m.A2 = "-33/10";
				m.A3 = "33";
				m.A4 = "0";
				m.Q1 = "Izračunaj vrednost izraza na slici.";
				m.corA = 2;
				db.Insert (m);
				// 70
				m = new Matematika ();
				m.A1 = "9";
				m.A2 = "1";
				m.A3 = "5";
				m.A4 = "0";
				m.Q1 = "Date su vrednosti za A i B. Kolika je vrednost polovine njihovog zbira?";
				m.corA = 3;
				db.Insert (m);
				// 71
				m = new Matematika ();
				m.A1 = "9.999";
				m.A2 = "9.990";
				m.A3 = "1.800";
				m.A4 = "9.818";
				m.Q1 = "Odredi najveći četvorocifreni broj deljiv brojem 18.";
				// Worked example: 9.990 = 18 × 555, and 9.999 is not a multiple of 18, so corA
				// points at A2.
				m.corA = 2;
				db.Insert (m);
				// 72
				m = new Matematika ();
				m.A1 = "12";
				m.A2 = "16";
				m.A3 = "18";
				m.A4 = "15";
				m.Q1 = "Srđan je na ispitu imao 3 puta više tačnih odgovora od netačnih. Ako je na ispitu bilo 20 zadataka, koliko je zadataka tačno rešio?";
				// Worked example: with x wrong answers, 3x + x = 20 gives x = 5, so 15 answers are
				// correct, which is A4.
				m.corA = 4;
				db.Insert (m);
				// 73
				m = new Matematika ();
				m.A1 = "65 i 5";
				m.A2 = "60 i 13";
				m.A3 = "78 i 18";
				m.A4 = "130 i 13";
				m.Q1 = "Razlika dva prirodna broja je 60, a njihov količnik je 13. Koji su to brojevi?";
				// Worked example: 65 − 5 = 60 and 65 / 5 = 13, so the pair is A1.
				m.corA = 1;
				db.Insert (m);
				// 74
				m = new Matematika ();
				m.A1 = "1";
				m.A2 = "2";
				m.A3 = "3";
				m.A4 = "4";
				m.Q1 = "Odredi vrednost izraza na slici.";
				m.corA = 3;
				db.Insert (m);
				// 75
				m = new Matematika ();
				m.A1 = "a²-a+35";
				m.A2 = "a²-a-37";
				m.A3 = "a²+35";
				m.A4 = "a²-37";
				m.Q1 = "Polinom (a-1)(2a+1)-(a-6)(a+6) jednak je polinomu:";
				m.corA = 1;
				db.Insert (m);
				// 76
				m = new Matematika ();
				m.A1 = "y=-3x/2";
				m.A2 = "y=-3x/2+2";
				m.A3 = "y=2x/2+2";
				m.A4 = "y=3x/2+2";
				m.Q1 = "Odredi funkciju paralelnu funkciji y=-3x/2+99 koja sadrži tačku A(-4, 8)";
				m.corA = 2;
				db.Insert (m);
				// 77
				m = new Matematika ();
				m.A1 = "65 km/h";
				m.A2 = "50 km/h";
				m.A3 = "67.5 km/h";
				m.A4 = "70 km/h";
				m.Q1 = "Automobil prelazi put za 1,75 h idući brzinom od 60 km/h. Kojom brzinom treba da ide taj automobil da bi isti put prešao za 1,5 h?";
				// Worked example: 1,75 × 60 = 105 km, and 105 / 1,5 = 70 km/h, which is A4.
				m.corA = 4;
				db.Insert (m);
				// 78
				m = new Matematika ();
				m.A1 = "8";
				m.A2 = "10";
				m.A3 = "9";
				m.A4 = "19";
				m.Q1 = "Ako je 2x-y=4 i x+y/2=1, tada je vrednost izraza  4x²+y² jednaka:";
				// Worked example: the second equation doubled is 2x + y = 2. Adding it to 2x − y =
				// 4 gives x = 1,5 and y = −1, so 4x² + y² = 9 + 1 = 10, which is A2.
				m.corA = 2;
				db.Insert (m);
				// 79
				m = new Matematika ();
				m.A1 = "Sveska košta 100 dinara, a knjiga 800 dinara.";
				m.A2 = "Sveska košta 65 dinara, a knjiga 390 dinara.";
				m.A3 = "Sveska košta 130 dinara, a knjiga 780 dinara.";
				m.A4 = "Sveska košta 115 dinara, a knjiga 735 dinara.";
				m.Q1 = "Petar je kupio knjigu, a Ana dve iste sveske. Knjiga je 6 puta skuplja od sveske. Petar je potrošio 520 dinara više od Ane. Koliko košta knjiga, a koliko sveska?";
				m.corA = 3;
				db.Insert (m);
				// 80
				m = new Matematika ();
				m.A1 = "24°";
				m.A2 = "30°";
				m.A3 = "27° 30´ 5˝";
				m.A4 = "25°";
				m.Q1 = "Izračunaj ugao α ako su poluprave a i b na slici normalne.";
				m.corA = 1;
				db.Insert (m);
				// 81
				m = new Matematika ();
				m.A1 = "15m";
				m.A2 = "33m";
				m.A3 = "60m";
				m.A4 = "48m";
				m.Q1 = "Koliko metara žice je potrebno da bi se ogradilo dvorište oblika pravouglog trapeza kao na slici?";
				m.corA = 4;
				db.Insert (m);
				// 82
				m = new Matematika ();
				m.A1 = "π/6 cm²";
				m.A2 = "π cm²";
				m.A3 = "6π cm²";
				m.A4 = "36π cm²";
				m.Q1 = "Odredi površinu kružnog isečka koji predstavlja dvanaestinu kruga opisanog oko kvadrata stranice 2cm.";
				m.corA = 1;
				db.Insert (m);
				// 83
				m = new Matematika ();
				m.A1 = "256cm²";
				m.A2 = "344cm²";
				m.A3 = "728cm²";
				m.A4 = "456cm²";
				m.Q1 = "Jedna ivica kvadra je 7cm, a razmera druge dve ivice je 3:5. Kolika je površina kvadra ako je njegova zapremina 420cm³?";
				m.corA = 2;
				db.Insert (m);
				// 84
				m = new Matematika ();
				m.A1 = "64π cm³";
				m.A2 = "145π cm³";
				m.A3 = "252 cm³";
				m.A4 = "252π cm³";
				m.Q1 = "Kolač je napravljen u obliku kugle koja ima dva sloja. Unutrašnji sloj je od marcipana i ima poluprečnik 3cm, a oko njega je sloj čokolade debljine 3cm. Kolika je zapremina dela kolača od čokolade u ovom kolaču?";
				// Worked example: the outer radius is 6cm, so the chocolate volume is 4/3·π·(216 −
				// 27) = 252π cm³, which is A4.
				m.corA = 4;
				db.Insert (m);
				// 85
				m = new Matematika ();
				m.A1 = "20 časova i 50 minuta";
				m.A2 = "20 časova i 45 minuta";
				m.A3 = "20 časova i 15 minuta";
				m.A4 = "20 časova i 5 minuta";
				m.Q1 = "Film se završio u 22 časa i 10 minuta. Kada je film počeo ako je trajao 115 minuta?";
				// Worked example: 22:10 minus 115 minutes is 20:15, which is A3.
				m.corA = 3;
				db.Insert (m);
				// 86
				m = new Matematika ();
				m.A1 = "3.400 dinara";
				m.A2 = "4.400 dinara";
				m.A3 = "5.400 dinara";
				m.A4 = "6.400 dinara";
				m.Q1 = "Moma je napravio bazen dužine 10,1m, širine 7,9m i dubine 2,8m. Tri četvrtine bazena napunio je vodom. Cena jednog kubnog metra vode je 31,03 dinara. Bez kalkulatora je zaokrugljivanjem svakog datog podatka računao koliko mu dinara treba da bi platio jedno punjenje bazena. Koja je od datih vrednosti najbliža proceni koju je Moma mogao da izračuna?";
				m.corA = 3;
				db.Insert (m);
				// 87
				m = new Matematika ();
				m.A1 = "65 litara";
				m.A2 = "80 litara";
				m.A3 = "90 litara";
				m.A4 = "85 litara";
				m.Q1 = "Promena količine benzina u rezervoaru u toku puta prikazana je grafikonom. Koliko je ukupno litara benzina natočeno u rezervoar u toku puta?";
				m.corA = 1;
				db.Insert (m);
				// 88
				m = new Matematika ();
				m.A1 = "6.200.000";
				m.A2 = "7.500.000";
				m.A3 = "8.150.000";
				m.A4 = "6.900.000";
				m.Q1 = "U Srbiji je 2.002. godine sproveden popis stanovnika. U tabeli je navedeno 5 najvećih gradova u Srbiji, broj stanovnika u tim gradovima, kao i procenat stanovnika u odnosu na broj stanovnika u Srbiji. Koliko je stanovnika 2.002. godine živelo u Srbiji?";
				m.corA = 2;
				db.Insert (m);
				// 89
				m = new Matematika ();
				m.A1 = "198 dinara";
				m.A2 = "200 dinara";
				m.A3 = "202 dinara";
				m.A4 = "196,02 dinara";
				m.Q1 = "Cena knjige je prvo povećana za 10%, a zatim je nova cena smanjena za 10% i sada iznosi 198 dinara. Kolika je bila cena knjige pre poskupljenja?";
				// Worked example: a 10% rise followed by a 10% cut multiplies the price by 0,99,
				// and 198 / 0,99 = 200, which is A2.
				m.corA = 2;
				db.Insert (m);
				// Ends the transaction begun before the first insert, writing all seeded rows at
				// once. From here on the table is non-empty, so later calls skip the seed block.
				db.Commit();
			}

			Console.WriteLine ("Reading data");
			// Runs on every call, whether or not seeding happened. Table returns a lazy query, and
			// the SELECT executes only when the foreach enumerates it.
			var table = db.Table<Matematika> ();
			foreach (var m2 in table) {
				// Prints only the id and the first option of each row, one line per row, in the
				// order SQLite returns them.
				Console.WriteLine (m2.Id + " " + m2.A1);
			}
		}


		/// <summary>
		/// Fixes the SQL table name independently of the class name. Code outside MatematikaDB
		/// refers to the row type as MatematikaDB.Matematika, since it is nested.
		/// </summary>
		[Table("Matematika")]
		public class Matematika{
			/// <summary>
			/// The column is named "id" in SQL while the property is Id. AutoIncrement lets SQLite
			/// assign the value on insert. In a freshly created table the first question gets 1, so
			/// the numbered markers in the seed match the ids. AUTOINCREMENT never reuses ids, so
			/// if rows were ever deleted, numbering continues past the old maximum.
			/// </summary>
			[PrimaryKey, AutoIncrement, Column("id")]
			public int Id{ get; set; }

			/// <summary>
			/// sqlite-net turns this attribute into a declared varchar(140) column in the CREATE
			/// TABLE statement. SQLite does not enforce declared lengths, so longer text would
			/// still be stored.
			/// </summary>
			[MaxLength(140)]
			public string A1 { get; set; }

			/// <summary>
			/// A2 to A4 carry no length attribute, so they get sqlite-net's default string column
			/// type. Every option in the seed is short text.
			/// </summary>
			public string A2 { get; set; }
			public string  A3 { get; set; }
			public string A4 { get; set; }

			/// <summary>
			/// Sized for the question text, which is much longer than the options. The longest
			/// seeded question is a few hundred characters, well under this declared length.
			/// </summary>
			[MaxLength(1000)]
			public string Q1 { get; set; }

			/// <summary>
			/// Holds the 1-based number of the correct option. Every seeded row sets it to a value
			/// from 1 to 4, matching A1 to A4.
			/// </summary>
			[MaxLength(10)]
			public int corA { get; set; }

		}
	}
}

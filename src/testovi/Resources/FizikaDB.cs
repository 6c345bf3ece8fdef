/*
 * Creates or opens the SQLite file fizika.db3 in the Personal special folder and makes sure a
 * table for the nested Fizika row type exists. On a table with no rows it inserts 48
 * multiple-choice physics questions, written in Serbian, inside one transaction. On every call it
 * then reads the whole table back and prints each row's id and first answer to the console. Each
 * Fizika row holds a question (Q1), four answer texts (A1 to A4) and corA, a number from 1 to 4 in
 * the seeded data that picks the correct answer by position. The method keeps no state between
 * calls; everything that persists lives in the database file.
 */
using System;
using System.IO;
using Android.App;
using SQLite;

namespace testovi.Resources
{
	/// <summary>
	/// Holds only a static method and a nested row type, so nothing needs to be created before the
	/// database can be set up.
	/// </summary>
	class FizikaDB
	{
		/// <summary>
		/// Can be called more than once: later calls find the file, the table and its rows already
		/// in place, skip the inserts, and only print the current rows.
		/// </summary>
		public static void dbInitFiz()
		{
			Console.WriteLine("Creating database, if it doesn't already exist");
			// The path is rebuilt on each call from the same special folder and file name, so
			// every call opens the same file. The connection creates the file if it does not exist
			// yet.
			string pt = System.IO.Path.Combine(System.Environment.
				GetFolderPath(System.Environment.SpecialFolder.Personal), "fizika.db3");

			// The using declaration disposes the connection when the method returns, after the
			// read loop below, so the file stays open for both seeding and printing.
			using var db = new SQLiteConnection(pt);

			// Must run before the Count query below, because querying a table that does not exist
			// would fail. Calling it on an existing table keeps the rows already stored there.
			db.CreateTable<Fizika>();

			// Seeding runs only when the row count is exactly zero. Editing a question, answer or
			// key below changes only databases created after the edit; a device that already has
			// rows keeps its old data. Any row at all skips the whole block; the inserts share
			// one transaction, so an interrupted first run leaves no rows.
			if (db.Table<Fizika>().Count() == 0)
			{
				// Without a transaction, SQLite commits each statement on its own. Grouping the 48
				// inserts means one commit at the end.
				db.BeginTransaction();
				{//1
					// Every numbered block follows this pattern. The braces give each block its
					// own scope, so the local name fi can be reused. Insert writes a new row and
					// fills in the auto-increment Id, and the numbered comment on each block
					// matches the order of insertion.
					Fizika fi = new Fizika();
					fi.A1 = "Sila otpora sredine";
					fi.A2 = "Sila potiska";
					fi.A3 = "Gravitaciona sila";
					fi.A4 = "Sila trenja";
					fi.Q1 = "Koja sila je uzrok padanja kišnih kapi na zemlju?";
					// A worked example of the answer index: corA 3 selects A3, the gravitational
					// force, as the reason raindrops fall.
					fi.corA = 3;
					db.Insert(fi);
				}
				{//2
					Fizika fi = new Fizika();
					fi.A1 = "Kompas";
					fi.A2 = "Žiroskop";
					fi.A3 = "Atlas";
					fi.A4 = "Barometar";
					fi.Q1 = "Koji instrument se koristi za određivanje strana sveta?";
					// corA 1 selects A1, the compass, as the instrument for finding the cardinal
					// directions.
					fi.corA = 1;
					db.Insert(fi);
				}
				{//3
					Fizika fi = new Fizika();
					fi.A1 = "Sila otpora sredine";
					fi.A2 = "Sila potiska";
					fi.A3 = "Gravitaciona sila";
					fi.A4 = "Sila trenja";
					fi.Q1 = "Koja sila deluje u suprotnom pravcu od kretanja tela pri slobodnom padu?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//4
					Fizika fi = new Fizika();
					fi.A1 = "Ista naelektrisanja se privlače";
					fi.A2 = "Različita naelektrisanja se privlače";
					fi.A3 = "Dva pozitivna naelektrisanja se privlače";
					fi.A4 = "Dva negativna naelektrisanja se privlače";
					fi.Q1 = "Kako reaguju dva naelektrisana tela";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//5
					Fizika fi = new Fizika();
					fi.A1 = "Dete koje se ljulja na ljuljašci";
					fi.A2 = "Let košarkaške lopte pri slobodnom baa";
					fi.A3 = "Kretanje Zemlje oko Sunca";
					fi.A4 = "Kretanje vode iz česme koja lagano curi";
					fi.Q1 = "Koja rečenica pravilno opisuje pravolinijsko kretanje?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//6
					Fizika fi = new Fizika();
					fi.A1 = "Njegova brzina menja ravnomerno";
					fi.A2 = "Njegova brzina ne menja";
					fi.A3 = "Njegovo ubrzanje menja ravnomerno";
					fi.A4 = "Kreće sa stalnim ubrzanjem";
					fi.Q1 = "Ako se automobil kreće ravnomerno pravolinijski onda se:";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//7
					Fizika fi = new Fizika();
					fi.A1 = "8 min";
					fi.A2 = "2.000 s";
					fi.A3 = "500 min";
					fi.A4 = "5 h";
					// 150,000,000 km divided by 300,000 km/s is 500 s, about 8 minutes, so corA 1
					// points at the answer "8 min".
					fi.Q1 = "Rastojanje od Sunca do Zemlje je 150 miliona kilometara. Brzina svetlosti je 300.000 kilometara u sekundi. Koliko približno iznosi vreme potrebno svetlosti da stigne od Sunca do Zemlje?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//8
					Fizika fi = new Fizika();
					fi.A1 = "Gumica za brisanje";
					fi.A2 = "Plastični lenjir";
					fi.A3 = "Zarezana grafitna olovka na oba kraja";
					fi.A4 = "Drveni lenjir";
					fi.Q1 = "Kojim delom školskog pribora možeš da zatvoriš otvoreno strujno kolo?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//9
					Fizika fi = new Fizika();
					fi.A1 = "0,13 A";
					fi.A2 = "0,5 A";
					fi.A3 = "0,2 A";
					fi.A4 = "1,3 A";
					fi.Q1 = "Na slici je prikazana skala ampermetra. Koliku jačinu struje pokazuje kazaljka?";
					// Decimal answers in this data use a comma, as in "0,13 A", and are stored
					// only as display text. corA is the only value that marks which answer is
					// correct.
					fi.corA = 1;
					db.Insert(fi);
				}
				{//10
					Fizika fi = new Fizika();
					fi.A1 = "Gustinu tečnosti";
					fi.A2 = "Težinu tečnosti";
					fi.A3 = "Zapreminu tečnosti";
					fi.A4 = "Visinu tela";
					fi.Q1 = "Šta je od ponuđenih fizičkih veličina moguće direktno izmeriti menzurom?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//11
					Fizika fi = new Fizika();
					fi.A1 = "Džul";
					fi.A2 = "Kelvin";
					fi.A3 = "Vat";
					fi.A4 = "Volt";
					fi.Q1 = "Koja je osnovna merna jedinica za temperaturu?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//12
					Fizika fi = new Fizika();
					fi.A1 = "1 s/m";
					fi.A2 = "1 km/m";
					fi.A3 = "1 s/h";
					fi.A4 = "1 m/s";
					fi.Q1 = "Koja je osnovna merna jedinica za brzinu?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//13
					Fizika fi = new Fizika();
					fi.A1 = "A";
					fi.A2 = "B";
					fi.A3 = "C";
					fi.A4 = "D";
					fi.Q1 = "Na kojoj slici je prikazan pravilan položaj lenjira tokom merenja širine gumice za brisanje?";
					// Here the answer texts are just the letters A to D, so corA 3 selects "C".
					fi.corA = 3;
					db.Insert(fi);
				}
				{//14
					Fizika fi = new Fizika();
					fi.A1 = "2 cm";
					fi.A2 = "3 cm";
					fi.A3 = "3,5 cm";
					fi.A4 = "5,5 cm";
					fi.Q1 = "Na slici je prikazana lopta koja se nalazi između dva bloka. Blokovi su postavljeni tako da se na drvenom lenjiru može izmeriti rastojanje između njih. Koliki je prečnik lopte?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//15
					Fizika fi = new Fizika();
					fi.A1 = "Ploča će se samo deformisati";
					fi.A2 = "Ploča će se primetno zagrejati";
					fi.A3 = "Ploča će se zagrejati samo ako je na početku čekić bio topliji";
					fi.A4 = "Ploča će se ohladiti";
					fi.Q1 = "Šta će se desiti sa metalnom pločom ako je dugo udaramo čekićem?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//16
					Fizika fi = new Fizika();
					fi.A1 = "Sila elastičnosti";
					fi.A2 = "Sila trenja";
					fi.A3 = "Gravitaciona sila";
					fi.A4 = "Sila potiska";
					fi.Q1 = "Naduvanu gumenu loptu je veoma teško potopiti u vodu. Ako vam i pođe za rukom da to uraditi, veoma brzo će vam se izmigoljiti iz ruku i izleteti iz vode. Koja sila je odgovorna za ovakvo ponašanje lopte?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//17
					Fizika fi = new Fizika();
					fi.A1 = "Gravitaciona će se smanjiti, a sila potiska ostati ista";
					fi.A2 = "Gravitaciona će se povećati, a sila potiska ostati ista";
					fi.A3 = "Povećaće se i gravitaciona i sila potiska";
					fi.A4 = "Gravitaciona će ostati ista, a sila potiska će se smanjiti";
					fi.Q1 = "Na podmornicu duboko ispod površine mora deluju gravitaciona sila i sila potiska. Kako će se promeniti ove dve sile, ako podmornica izbaci deo tereta u more?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//18
					Fizika fi = new Fizika();
					fi.A1 = "Kamen se kreće ubrzano pravolinijski";
					fi.A2 = "Kamen se kreće usporeno pravolinijski";
					fi.A3 = "Kamen se kreće ravnomerno pravolinijski";
					fi.A4 = "Kamen se kreće ubrzano krivolinijski";
					fi.Q1 = "Kamen pada vertikalno naniže. Na taj kamen deluju sila otpora vazduha, vretikalno naviše i sila Zemljine teže. Ako je intenzitet sile otpora vazduha mali u poređenju sa intenzitetom sile Zemljine teže, kako se kamen kreće?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//19
					Fizika fi = new Fizika();
					fi.A1 = "Kockica leda će plivati na površini alkohola";
					fi.A2 = "Kockica leda će lebdeti neosredno ispod površine alkohola";
					fi.A3 = "Kockica leda će lebdeti u alkoholu ispod sredine čaše";
					fi.A4 = "Kockica leda će potonuti";
					// 790 kg/m³ is less than 900 kg/m³, so the ice is denser than the alcohol and
					// sinks. That is answer 4, "Kockica leda će potonuti".
					fi.Q1 = "Kockica leda je ubačena u čašu napunjenu alkoholom gustine 790 kg/m³. Znajući da je gustina leda 900 kg/m³, šta će se dogoditi sa kockicom leda?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//20
					Fizika fi = new Fizika();
					fi.A1 = "Isti kao u sudu 1 zato što je ista masa vode";
					fi.A2 = "Veći od pritiska u sudu 1 zato pto je veća površina dna suda 2";
					fi.A3 = "Manji od pritiska u sudu 1 zato što je manja visina tečnosti u sudu 2";
					fi.A4 = "Nepromenjen";
					fi.Q1 = "Na slici su predstavljena dva suda. Kada tečnost iz suda 1 prelijemo u sud 2, hidrostatički pritisak na dno suda 2 biće:";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//21
					Fizika fi = new Fizika();
					fi.A1 = "Linija po kojoj se telo kreće za određeno vreme";
					fi.A2 = "Putanja po kojoj se telo kreće za određeno vreme";
					fi.A3 = "Dužina dela putanje koji telo pređe za određeno vreme";
					fi.A4 = "Promena položaja tela u odnosu na druga tela, za određeno vreme";
					fi.Q1 = "Pređeni put je:";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//22
					Fizika fi = new Fizika();
					fi.A1 = "Od položaja 1 do položaja 2";
					fi.A2 = "Od položaja 1 do položaja 3";
					fi.A3 = "Od položaja 3 do položaja 1";
					fi.A4 = "Od položaja 1 do položaja 3 i nazad do položaja 1";
					fi.Q1 = "Na slici je prikazano matematičko klatno sa obeleženim amplitudnim položajma 1, 3 i ravnotežnim položajem 2. Period oscilovanja je vreme za koje klatno pređe put:";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//23
					Fizika fi = new Fizika();
					fi.A1 = "Njutn";
					fi.A2 = "Om";
					fi.A3 = "Volt";
					fi.A4 = "Vat";
					fi.Q1 = "Koji je naziv jedinice za otpornost provodnika?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//24
					Fizika fi = new Fizika();
					fi.A1 = "N";
					fi.A2 = "Pa";
					fi.A3 = "V";
					fi.A4 = "W";
					fi.Q1 = "Koja je oznaka jedinice za snagu električne struje?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//25
					Fizika fi = new Fizika();
					fi.A1 = "Zapreminu tela";
					fi.A2 = "Težinu tela";
					fi.A3 = "Masu tela";
					fi.A4 = "Površinu tela";
					fi.Q1 = "Nastavnik biologije je rekao da afrički slon u proseku ima oko 5 tona. Na koju fizičku veličinu je mislio?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//26
					Fizika fi = new Fizika();
					fi.A1 = "1 A";
					fi.A2 = "0,1 A";
					fi.A3 = "0,01 A";
					fi.A4 = "0,001 A";
					fi.Q1 = "Jačina struje od 100 mA je isto što i:";
					// 100 mA is 100 × 0.001 A, which is 0.1 A. That is the second option, so corA
					// is 2.
					fi.corA = 2;
					db.Insert(fi);
				}
				{//27
					Fizika fi = new Fizika();
					fi.A1 = "Treba uzeti najveću od izmerenih vrednosti kao tačnu";
					fi.A2 = "Treba izračunati srednju vrednost izmerenih vrednosti";
					fi.A3 = "Treba uzeti najmanju od izmerenih vrednosti kao tačnu";
					fi.A4 = "Ako nije dobijena pet puta ista vrednost treba ponoviti merenje";
					fi.Q1 = "Neka fizička veličina je pažljivo merena, ispravnim instrumentom, pet puta. Merenjem su dobijene različite vrednosti. Kako treba prikazati rezultate merenja?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//28
					Fizika fi = new Fizika();
					fi.A1 = "Destilovana voda";
					fi.A2 = "Voda u kojoj je rastvoren šećer";
					fi.A3 = "Voda u kojoj je rastorena kuhinjska so";
					fi.A4 = "Voda sa slavine";
					fi.Q1 = "Struja u jednom delu kola protiče kroz tečnost. Da bi kolo bilo zatvoreno, tečnost koja čini deo električnog kola može da bude:";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//29
					Fizika fi = new Fizika();
					fi.A1 = "8 Ω";
					fi.A2 = "4 Ω";
					fi.A3 = "16 Ω";
					fi.A4 = "1 Ω";
					// Resistance is voltage divided by current: 2.4 V / 0.3 A = 8 Ω, which is A1,
					// so corA is 1.
					fi.Q1 = "Kolika je električna otpornost otpornika ako je na njegovim krajevima izmeren napon 2,4 V, a ječina struje kroz njega 0,3 A?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//30
					Fizika fi = new Fizika();
					fi.A1 = "Uvek smanjuje";
					fi.A2 = "Ostaje ista";
					fi.A3 = "Uvek povećava";
					fi.A4 = "Naizmenično povećava i smanjuje";
					fi.Q1 = "Prilikom proticanja električne struje kroz provodnik, temperatura provodnika se:";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//31
					Fizika fi = new Fizika();
					fi.A1 = "Brzina tela";
					fi.A2 = "Visina na kojoj se telo nalazi";
					fi.A3 = "Oblik tela";
					fi.A4 = "Trenje između tela i podloge";
					fi.Q1 = "Od koje veličine zavisi kinetička energija tela?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//32
					Fizika fi = new Fizika();
					fi.A1 = "Mehanička energija se pretvara u električnu";
					fi.A2 = "Toplotna energija se pretvara u mehaničku";
					fi.A3 = "Električna energija se pretvara u toplotnu";
					fi.A4 = "Električna energija se pretvara u mehaničku";
					fi.Q1 = "Električni mikser se često koristi u domaćinstvima. Kako se transformiše energja u mikseru dok radi?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//33
					Fizika fi = new Fizika();
					fi.A1 = "Prva dizalica izvrši veći rad i ima veću snagu";
					fi.A2 = "Prva dizalica izvrši veći rad i ima manju snagu";
					fi.A3 = "Obe dizalice izvrše isti rad, a veću snagu ima prva dizalica";
					fi.A4 = "Obe dizalice izvrše isti rad i imaju istu snagu";
					fi.Q1 = "Dve dizalice podižu terete jednakih masa na istu visinu. Prva teret podigne za dva minuta, a druga za četiri minuta. Koje tvrđenje je tačno?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//34
					Fizika fi = new Fizika();
					fi.A1 = "Kocka leda";
					fi.A2 = "Mešavina leda i vode";
					fi.A3 = "Voda";
					fi.A4 = "Vodena para";
					fi.Q1 = "U kom od navedenih oblika ista količina vode ima najveću unutrašnju energiju?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//35
					Fizika fi = new Fizika();
					fi.A1 = "Poveća 5 puta";
					fi.A2 = "Poveća 25 puta";
					fi.A3 = "Smanji 5 puta";
					fi.A4 = "Smanji 25 puta";
					// Kinetic energy grows with the square of the speed. Five times the speed
					// gives 5² = 25 times the energy, which is A2 ("Poveća 25 puta").
					fi.Q1 = "Kinetičke energija je srazmerna proizvodu mase tela i kvadrata brzine. Ako se brzina tela poveća pet puta, kinetička energija se:";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//36
					Fizika fi = new Fizika();
					fi.A1 = "Isti pravac i smer";
					fi.A2 = "Različite pravce i smerove";
					fi.A3 = "Različite pravce, a isti smer";
					fi.A4 = "Isti pravac, ali suprotne smerove";
					fi.Q1 = "Čamac se kreće rekom uzvodno. Brzina čamca i brzina reke imaju:";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//37
					Fizika fi = new Fizika();
					fi.A1 = "Mirovalo je od t=30s do t=40s";
					fi.A2 = "Mirovalo je od t=20s do t=40s";
					fi.A3 = "Mirovalo je od t=10s do t=30s";
					fi.A4 = "Mirovalo je od t=0s do t=10s";
					fi.Q1 = "Na osnovu podataka o kretanju tela prikazanim u tabeli, odredi kada je telo mirovalo.";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//38
					Fizika fi = new Fizika();
					fi.A1 = "Mlađi brat treba da sedne dva puta bliže osloncu od starijeg";
					fi.A2 = "Stariji brat treba da sedne dva puta bliže osloncu od mlađeg";
					fi.A3 = "Mlađi brat treba da sedne četiri puta bliže osloncu od starijeg";
					fi.A4 = "Stariji brat treba da sedne četiri puta bliže osloncu od mlađeg";
					// For balance, mass times distance must match on both sides: 60 kg × d = 30 kg
					// × 2d. The older brother sits twice as close to the pivot, which is A2.
					fi.Q1 = "Dva brata žele da se klackaju. Stariji brat ima masu 60kg, dok je masa mlađeg 30kg. Kakav položaj braća treba da zauzmu na klackalici, u odnosu na oslonac, da bi ona bila u ravnoteži?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//39
					Fizika fi = new Fizika();
					fi.A1 = "Druga sila je usmerena nadole, intenziteta 30N";
					fi.A2 = "Druga sila je usmerena nadole i ima intenzitet manji od 30N";
					fi.A3 = "Druga sila je usmerena nagore, intenziteta 30N";
					fi.A4 = "Druga sila je usmerena nagore i ima intenzitet veći od 30N";
					fi.Q1 = "Na telo deluju dve sile i ono se ravnomerno kreće nagore. Prva sila ima intenzitet 30N i usmerena je nagore. Kakva mora da bude druga sila da bi telo nastavilo da se kreće ravnomerno?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//40
					Fizika fi = new Fizika();
					fi.A1 = "Normalna sila smanji, a dodirna površina ostane ista";
					fi.A2 = "Sila ne menja, dok se dodirna površina smanjuje";
					fi.A3 = "Normalna sila smanji u istom odnosu";
					fi.A4 = "Povećavaju i sila i površina u istom odnosu";
					fi.Q1 = "Pritisak čvrstog tela na podlogu dat je odnosom intenziteta normalne sile (F) i površine na koju ta sila teluje (S), odnosno izrazom p=F/S. Pritisak čvrstog tela povećava se kada se:";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//41
					Fizika fi = new Fizika();
					fi.A1 = "50m";
					fi.A2 = "100m";
					fi.A3 = "25m";
					fi.A4 = "200m";
					// The stopping distance is v² / (2a) = 20² / (2 × 4) = 400 / 8 = 50 m, which
					// is A1, so corA is 1.
					fi.Q1 = "Automobil pri brzini 20m/s počinje da koči ubrzanjem 4m/s². Izračinaj pređeni put automobila do zaustavljanja?";
					fi.corA = 1;
					db.Insert(fi);
				}
				{//42
					Fizika fi = new Fizika();
					fi.A1 = "Smanjivanjem mase kuglice";
					fi.A2 = "Smanjivanjem dužine klatna";
					fi.A3 = "Povećanjem mase kuglice";
					fi.A4 = "Povećanjem dužine klatna";
					fi.Q1 = "Na koji način je moguće smanjiti period oscilovanja matematičkog klatna?";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//43
					Fizika fi = new Fizika();
					fi.A1 = "U vazduhu";
					fi.A2 = "U vodi";
					fi.A3 = "U gvožđu";
					fi.A4 = "U vakuumu";
					fi.Q1 = "U kojoj materijalnoj sredini je brzina zvuka najveća?";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//44
					Fizika fi = new Fizika();
					fi.A1 = "Svetlosti dolazi iz optički gušće i prelama se u optički ređu sredinu";
					fi.A2 = "Svetlosti dolazi iz optički ređe i prelama se u optički gušću sredinu";
					fi.A3 = "Obe materijalne sredine su iste optičke gustine";
					fi.A4 = "Optička gustina ne utiče na prelamanje svetlosti";
					fi.Q1 = "Svetlost lasera dolazi iz jedne materijalne sredine (1) i prelazi u drugu (2). Na osnovu slike može se zaključiti sledeće:";
					fi.corA = 2;
					db.Insert(fi);
				}
				{//45
					Fizika fi = new Fizika();
					fi.A1 = "2500kJ";
					fi.A2 = "2,5kJ";
					fi.A3 = "9000kJ";
					fi.A4 = "9kJ";
					// 1 kWh is 3600 kJ, so 2.5 kWh × 3600 = 9000 kJ, which is A3.
					fi.Q1 = "Izraziti utrošenu električnu energiju od 2,5kWh u kJ.";
					fi.corA = 3;
					db.Insert(fi);
				}
				{//46
					Fizika fi = new Fizika();
					fi.A1 = "Od 0 do 0,05A";
					fi.A2 = "Od 0 do 0,1A";
					fi.A3 = "Od 0 do 0,2A";
					fi.A4 = "Od 0 do 0,5A";
					fi.Q1 = "Koliki opseg ampermetra, od ponuđenih, treba da bude da bi on mogao da izmeri jačinu struje u ovom kolu?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//47
					Fizika fi = new Fizika();
					fi.A1 = "Paralelna veza na slici 1, redna na slici 2";
					fi.A2 = "Paralelne veze na obe slike";
					fi.A3 = "Redna veza na slici 1, paralelna na slici 2";
					fi.A4 = "Redne veze na obe slike";
					fi.Q1 = "Dva otpornika jednakih otpornosti (R) povezana su kao na slikama 1 i 2. Kakve su prikazane veze?";
					fi.corA = 4;
					db.Insert(fi);
				}
				{//48
					Fizika fi = new Fizika();
					fi.A1 = "Prelazi iz čvrstog u tečno agregatno stanje";
					fi.A2 = "Prelazi iz čvrstog u gasovito agregatno stanje";
					fi.A3 = "Prelazi iz gasovitog u tečno agregatno stanje";
					fi.A4 = "Prelazi iz gasovitog u čvrsto agregatno stanje";
					fi.Q1 = "Ako se voda u nekom procesu kondenzuje to znači da:";
					fi.corA = 3;
					db.Insert(fi);
				}
				// Commit is reached only after all 48 inserts succeed. If an insert throws, the
				// exception leaves the method before this line runs.
				db.Commit();
			}
			// The read-back runs on every call, whether or not rows were inserted during this
			// call.
			Console.WriteLine("Reading data");
			// FizikaDB.Fizika is the same nested type used above. The qualified name does not
			// change which table is read.
			var table = db.Table<FizikaDB.Fizika>();

			// Enumerating the query runs one SELECT over the whole table. There is no OrderBy, so
			// rows come out in whatever order SQLite returns them.
			foreach (var s in table)
			{
				// Prints only the id and the first answer text. The question text and corA are not
				// printed.
				Console.WriteLine(s.Id + " " + s.A1);
			}
		}

		/// <summary>
		/// The table attribute fixes the table name to "Fizika", so the stored table keeps its name
		/// even if the nested class is renamed.
		/// </summary>
		[Table("Fizika")]
		public class Fizika
		{
			/// <summary>
			/// In the database file the key column is named "_id", while C# code reads it as Id.
			/// The AutoIncrement attribute makes Insert assign a new value, so the seeding code
			/// never sets Id.
			/// </summary>
			[PrimaryKey, AutoIncrement, Column("_id")]
			public int Id { get; set; }

			/// <summary>
			/// In sqlite-net, MaxLength changes the declared column type. SQLite does not enforce a
			/// declared text length, so longer text would still be stored.
			/// </summary>
			[MaxLength(140)]
			public string A1 { get; set; }

			public string A2 { get; set; }

			public string A3 { get; set; }

			public string A4 { get; set; }

			/// <summary>
			/// Question texts are the longest strings in the seed data, so this column is declared
			/// with a larger length than A1.
			/// </summary>
			[MaxLength(1000)]
			public string Q1 { get; set; }

			/// <summary>
			/// The seeded values run from 1 to 4 and select A1 to A4 by position. A value outside
			/// that range would point at none of the four answers.
			/// </summary>
			[MaxLength(10)]
			public int corA { get; set; }
		}
	}
}

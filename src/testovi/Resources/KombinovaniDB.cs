/*
 * Creates a local SQLite database of four-option quiz questions, fills it on first use, then
 * writes its contents to the console. dbInitKom builds the path kombinovani.db3 in the app's
 * personal folder, opens a connection, and makes sure the Kombinovani table exists using the
 * attributes on the nested row class. Only when that table has no rows does it insert the fixed
 * question set, all inside one transaction that is committed at the end. Whether or not it seeded,
 * it then reads every row and prints its Id and first answer before the connection is disposed.
 * Nothing here reads corA back; it is only stored.
 */
using System;
using System.IO;
using Android.Content;
using SQLite;

namespace testovi.Resources
{
	/// <summary>
	/// Holds the row type and the one static setup method, so callers use KombinovaniDB.dbInitKom()
	/// without creating an instance.
	/// </summary>
	class KombinovaniDB
	{
		/// <summary>
		/// sqlite-net maps each public property to a column of table Kombinovani. The key property
		/// is Id in C#, but the column is stored as _id, so raw SQL against this file must use _id.
		/// </summary>
		[Table("Kombinovani")]
		public class Kombinovani {

			//Database base properties
			[PrimaryKey, AutoIncrement, Column("_id")]
			public int Id { get; set; }

			//Each question has 4 answers and corect answer indicator
			[MaxLength(140)]
			public string A1 { get; set; }
			/// <summary>
			/// A2 to A4 have no attribute of their own, because an attribute binds only to the
			/// declaration directly after it; the MaxLength(140) above applies to A1 alone. Every
			/// seeded A1 value is well under 140 characters.
			/// </summary>
			public string A2 { get; set; }
			public string A3 { get; set; }
			public string A4 { get; set; }
			/// <summary>
			/// Holds the question text. The longest seeded question is a few hundred characters,
			/// well within the 1000 given here.
			/// </summary>
			[MaxLength(1000)]
			public string Q1 { get; set; }
			/// <summary>
			/// corA is a 1-based position into A1..A4: 1 means A1 and 4 means A4. Every seeded row
			/// uses a value from 1 to 4; a 0 or 5 would match no answer field.
			/// </summary>
			[MaxLength(10)]
			public int corA { get; set; }
		}

		/// <summary>
		/// Can be called on every app start. CreateTable and the empty-table check make repeat
		/// calls add nothing once the seed is in place. As a result, editing the questions below
		/// only affects a database file whose table is still empty.
		/// </summary>
		public static void dbInitKom()
		{
			//Create the database in app Library
			Console.WriteLine("Creating database, if it doesn't already exist");
			// On Android, SpecialFolder.Personal resolves to the app's private files folder. The
			// file name is fixed, so every call opens the same file and the data survives between
			// runs.
			string dbPath = System.IO.Path.Combine(
				Environment.GetFolderPath(
					Environment.SpecialFolder.Personal), "kombinovani.db3");

			//creates a new SQLite Database
			using var db = new SQLite.SQLiteConnection(dbPath, true);
			// CreateTable builds the table from the row class's attributes when it is missing. It
			// leaves an existing table and its rows in place, so running it on each start loses no
			// data. The true passed to the connection above is sqlite-net's storeDateTimeAsTicks
			// flag; it has no effect here because no DateTime column exists.
			db.CreateTable<Kombinovani>();

			//Checks if there was any data already set (empty)
			if (db.Table<Kombinovani>().Count() == 0)
			{
				// One transaction around all the inserts makes the seed all-or-nothing. If any
				// Insert throws, Commit is never reached and the connection is disposed with the
				// transaction still open, so SQLite discards the partial rows. The table stays
				// empty and the next call tries the whole seed again. The transaction also avoids
				// a separate disk commit for each row.
				db.BeginTransaction();
				// Each question gets a new object. Insert assigns its Id from AutoIncrement, so on
				// a fresh file this row gets Id 1, the next Id 2, and so on in insertion order.
				Kombinovani newComb = new Kombinovani();
				newComb.A1 = "Ishranu";
				newComb.A2 = "Disanje";
				newComb.A3 = "Izlučivanje";
				newComb.A4 = "Sagorevanje";
				newComb.Q1 = "Sagorevanje hrane uz pomoć kiseonika predstavlja: ";
				// Worked case: corA 2 selects A2, so the stored answer for this question is
				// Disanje.
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Mleko";
				newComb.A2 = "Kvasac";
				newComb.A3 = "Brašno";
				newComb.A4 = "Šećer";
				newComb.Q1 = "Koji sastojak testa za kolače pripada živoj prirodi?";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Muški polni organ";
				newComb.A2 = "Ženski polni organ";
				newComb.A3 = "Muška jedinka";
				newComb.A4 = "Ženska jedinka";
				newComb.Q1 = "Ono što je tučak za biljku, za životinju je: ";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "bič za kretanje";
				newComb.A2 = "lažne nožice";
				newComb.A3 = "organela jedro";
				newComb.A4 = "nasledni materijal";
				newComb.Q1 = "Na površini bakterija nalazi se ćelijski zid, a u citoplazmi: ";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "tkivima";
				newComb.A2 = "ćelijama";
				newComb.A3 = "organelama";
				newComb.A4 = "organima";
				newComb.Q1 = "Mikroskopom je otkriveno da u citoplazmi postoje telašca koja nazivamo:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "krvno";
				newComb.A2 = "nervno";
				newComb.A3 = "mišićno";
				newComb.A4 = "pokrovno";
				newComb.Q1 = "Koje tkivo najvećim delom sačinjava srce kičmenjaka?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "znojenje";
				newComb.A2 = "fotosinteza";
				newComb.A3 = "klijanje";
				newComb.A4 = "disanje";
				newComb.Q1 = "Koji od navedenih procesa je zajednički za euglenu, zelenu žabu, maslačak i kvasac?";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "sadrže DNK";
				newComb.A2 = "imaju nastavke";
				newComb.A3 = "imaju istu ulogu";
				newComb.A4 = "imaju isti oblik";
				newComb.Q1 = "Šta je zajedničko za nervnu i mišićnu ćelijui?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "nasleđivanja";
				newComb.A2 = "odrastanja";
				newComb.A3 = "sazrevanja";
				newComb.A4 = "starenja";
				newComb.Q1 = "Geni se sa roditelja prenose na potomke procesom:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "sukcesija";
				newComb.A2 = "evolucija";
				newComb.A3 = "ekologija";
				newComb.A4 = "simbioza";
				newComb.Q1 = "Predak konja imao je pet prstiju na nogama, dok današnji konj ima samo jedan. Ovo je rezultat procesa koji se naziva:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "crteža u pećinama";
				newComb.A2 = "fosilnih ostataka";
				newComb.A3 = "zapisa na papirusu";
				newComb.A4 = "ispitivanja lednika";
				newComb.Q1 = "Naučne podatke o postojanju, veličini i građi dinosaurusa naučnici su dobili na osnovu:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "svi biljojedi na jednoj livadi";
				newComb.A2 = "sve biljke u jednoj šumi";
				newComb.A3 = "svi organizmi u jednom jezeru";
				newComb.A4 = "sve ribe u jednoj reci";
				newComb.Q1 = "Biocenozu čine:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "planinske pašnjake";
				newComb.A2 = "listopadne šume";
				newComb.A3 = "četinarske šume";
				newComb.A4 = "plavne livade";
				newComb.Q1 = "Životinja jazavac naseljava:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Hrast";
				newComb.A2 = "bambus";
				newComb.A3 = "trsku";
				newComb.A4 = "slez";
				newComb.Q1 = "Radi dobijanja papira za svakodnevnu upotrebu, čovek će masovno seći:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "vegetativnog razmnožavanja biljke";
				newComb.A2 = "eksperimentalnog rada sa biljkom";
				newComb.A3 = "reciklaže konzerve";
				newComb.A4 = "razmnožavanja konzerve";
				newComb.Q1 = "Kada se popije sok iz konzerve, iseče joj se gornji deo, probuši rupa na dnu, napuni zemljom i zasadi biljka, to je postupak";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "uništavanje mikroorganizama";
				newComb.A2 = "povećanje količine vitamina";
				newComb.A3 = "lakše žvakanje";
				newComb.A4 = "olakšano varenje";
				// The question is phrased as a negative ("is not achieved"). corA still names the
				// option that answers it as worded, so 2 points at A2 even though that option is
				// the one that does not happen.
				newComb.Q1 = "Šta se ne postiže termičkom obradom mesa?";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "kupati";
				newComb.A2 = "zaprašiti";
				newComb.A3 = "lečiti";
				newComb.A4 = "vakcinisati";
				newComb.Q1 = "Da bi se sprečilo širenje besnila, obavezno je pse i mačke:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "ostaneš u krevetu";
				newComb.A2 = "sediš u fotelji";
				newComb.A3 = "radiš lake vežbe";
				newComb.A4 = "odeš kod lekara";
				newComb.Q1 = "Ponekad posle treninga ujutru osećaš jake bolove u mišićima. Prepoznaješ da je u pitanju upala mišića. U tom slučaju treba da:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "besnilo";
				newComb.A2 = "malariju";
				newComb.A3 = "dizenteriju";
				newComb.A4 = "reumatizam";
				newComb.Q1 = "Upotreba zagađene vode za piće može da izazove oboljenje:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "sida";
				newComb.A2 = "besnilo";
				newComb.A3 = "gonoreja";
				newComb.A4 = "grip";
				newComb.Q1 = "Koja od navedenih bolesti može da se prenese upotrebom tuđeg peškira?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "znojnih žlezda";
				newComb.A2 = "suznih žlezda";
				newComb.A3 = "mlečnih žlezda";
				newComb.A4 = "polnih žlezda";
				newComb.Q1 = "Sitdljivost i nagle promene raspoloženja kod dece u pubertetu uzrokovane su delovanjem hormona:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "autotrof";
				newComb.A2 = "miksotrof";
				newComb.A3 = "heterotrof";
				newComb.A4 = "saprotrof";
				newComb.Q1 = "Zelena žaba se razlikuje od zelenih biljaka po tome što je:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "drugarsko rukovanje";
				newComb.A2 = "srdačan zagrljaj";
				newComb.A3 = "seksualni odnos";
				newComb.A4 = "razmena odeće";
				newComb.Q1 = "Kakav kontakt nije bezbedan sa HIV pozitivnom osobom?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "krljušt";
				newComb.A2 = "pero";
				newComb.A3 = "kandža";
				newComb.A4 = "dlaka";
				newComb.Q1 = "Kičmenjaci imaju rožne tvorevine. Koja je od navedenih osobina svojstvena samo sisarima?";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "leukociti";
				newComb.A2 = "eritrociti";
				newComb.A3 = "trombociti";
				newComb.A4 = "limfociti";
				newComb.Q1 = "Koje od navedenih ćelija sadrži protein (belančevinu) hemoglobin?";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "oko";
				newComb.A2 = "uho";
				newComb.A3 = "nos";
				newComb.A4 = "dlaka";
				newComb.Q1 = "Koji od navedenih organa prima hemijske draži iz spoljašnje sredine?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "ćelijskom deobom";
				newComb.A2 = "ćelijskim disanjem";
				newComb.A3 = "sintezom supstanci";
				newComb.A4 = "strujanjem citoplazme";
				newComb.Q1 = "Stvaranje energije u ćeliji omogućeno je:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "u ćelijskoj membrani";
				newComb.A2 = "u mitohondriji";
				newComb.A3 = "u ćelijskom zidu";
				newComb.A4 = "u hloroplastu";
				newComb.Q1 = "U kom se od navedenih delova biljne ćelije sintetiše šećer?";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "cirkulatorni i respiratorni";
				newComb.A2 = "reproduktivni i ekskretorni";
				newComb.A3 = "endokrini i egzokrini";
				newComb.A4 = "mišićni i skeletni";
				newComb.Q1 = "Koja dva navedena sistema organa čoveka imaju ulogu u transportu gasova?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "imaju samo jednog roditelja";
				newComb.A2 = "izrastaju iz biljnog organa";
				newComb.A3 = "vrše životne procese";
				newComb.A4 = "pripadaju istoj vrsti";
				newComb.Q1 = "Divlja jagoda se razmnožava stolonama - nadzemnim izdancima iz kojih izrastaju nove biljke. Ovo je vegetativno, a ne polno, razmnožavanje zato što mladice:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "U saksiji sa plodnijom zemljom biljka će bolje napredovati";
				newComb.A2 = "Biljke će biti potpuno identične, jer imaju iste gene";
				newComb.A3 = "Biljka sa više parazita će sporije rasti";
				newComb.A4 = "Češće zalivana biljka biće bujnija";
				// This question asks for the false statement. corA 2 marks A2 as the option to
				// choose, so corA follows the wording of the question rather than marking a true
				// sentence.
				newComb.Q1 = "Zasadili smo semena dobijena iz istog ploda graška u odvojene saksije iste veličine. Koja tvrdnja je netačna?";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "debelo salo";
				newComb.A2 = "male uši";
				newComb.A3 = "veliki zubi";
				newComb.A4 = "belo krzno";
				newComb.Q1 = "Koja od navedenih osobina polarnog medveda nije rezultat prilagođenosti na život u hladnim polarnim predelima?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "klimatski faktor";
				newComb.A2 = "hemijski faktor";
				newComb.A3 = "fizički faktor";
				newComb.A4 = "biotički faktor";
				newComb.Q1 = "Uzajamni odnos bakterije azotofiksatora i biljke deteline predstavlja:";
				newComb.corA = 4;
				db.Insert(newComb);

				// Answer text may contain separators such as " - ". Each option is stored whole as
				// plain text in its own column, and nothing here splits it.
				newComb = new Kombinovani();
				newComb.A1 = "potrošač - proizvođač - razlagač";
				newComb.A2 = "potrošač - razlagač - proizvođač";
				newComb.A3 = "proizvođač - potrošač - razlagač";
				newComb.A4 = "proizvođač - razlagač - potrošač";
				newComb.Q1 = "Prenos energije u ekosistemu odvija se smerom:";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "azota";
				newComb.A2 = "sumpora";
				newComb.A3 = "fosfora";
				newComb.A4 = "ugljenika";
				newComb.Q1 = "Procesi fotosinteze i respiracije (disanja), vezani su za ciklus kruženja:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "kutikule";
				newComb.A2 = "krljušti";
				newComb.A3 = "pluća";
				newComb.A4 = "škrga";
				newComb.Q1 = "Zajednička prilagođenost jegulje, rečnog raka i barske školjke na život u vodenoj sredini je prisustvo:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "ozonski omotač";
				newComb.A2 = "kvalitet podzemnih voda";
				newComb.A3 = "količinu kiseonika u vazduhu";
				newComb.A4 = "otpornost biljaka na vremenske promene";
				newComb.Q1 = "Prekomerna upotreba mineralnih đubriva ugrožava zemljište i negativno utiče na:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "mleku i mlečnim proizvodima";
				newComb.A2 = "mesu i mesnim proizvodima";
				newComb.A3 = "svežem belom hlebu i pecivu";
				newComb.A4 = "svežem voću i povrću";
				newComb.Q1 = "Vitamina Ce najviše ima u:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "bakterija";
				newComb.A2 = "trihina";
				newComb.A3 = "virusa";
				newComb.A4 = "metilja";
				newComb.Q1 = "Meso koje držimo u frižideru štitimo od razvoja velikog broja:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Energetka pića su zamena za obrok";
				newComb.A2 = "Energetska pića nepovoljno utiču na rad srca";
				newComb.A3 = "Upotreba energetskih pića se preporučuje za bolje učenje";
				newComb.A4 = "Energetska pića snižavaju nivo šećera u krvi";
				newComb.Q1 = "Koja rečenica je tačna?";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "seme pasulja";
				newComb.A2 = "pčelinje saće";
				newComb.A3 = "presovan cvet";
				newComb.A4 = "prepariran leptir";
				newComb.Q1 = "Koji od navedenih primeraka iz zbirke prirodnog materijala bi mogao da vrši životne procese pri povoljnim uslovima?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Krečnjak je deo žive prirode, jer nastaje taloženjem ljuštura živih bića";
				newComb.A2 = "Krečnjak je živa priroda, jer se njegove naslage povećavaju vremenom";
				newComb.A3 = "Krečnjak pripada neživoj priroi iako je po nastanku poreklom od živih bića";
				newComb.A4 = "Krečnjak pripada neživoj prirodi, jer nastaje u dubinama mora gde nema života";
				// This Q1 text is identical to an earlier row's. No unique constraint exists on
				// Q1, so the two rows are told apart only by Id and their answers.
				newComb.Q1 = "Koja rečenica je tačna?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "skraćenje dužine dana";
				newComb.A2 = "snižavanje dnevne temperature";
				newComb.A3 = "učestalije padavine";
				newComb.A4 = "povećana vlažnost vazduha";
				newComb.Q1 = "Koji faktor spoljašnje sredine direktno pokreće laste naših krajeva na jesenje seobe?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "polenov prah";
				newComb.A2 = "prašnički konac";
				newComb.A3 = "polenova kesica";
				newComb.A4 = "polenovo jedro";
				newComb.Q1 = "U svakom polenovom zrnu nalazi se:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "veličine jajne ćelije";
				newComb.A2 = "broja omotača jajne ćelije";
				newComb.A3 = "broja zrelih jajnih ćelija";
				newComb.A4 = "mase belanceta u jajnoj ćeliji";
				newComb.Q1 = "Prilagođavanje jajnih ćelija na suvozemne uslove kod kopnenih kičmenjaka ogleda se u povećanju:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "krvnog i limfnog";
				newComb.A2 = "skeletnog i endokrinog";
				newComb.A3 = "nervnog i endokrinog";
				newComb.A4 = "kožnog i čulnog";
				newComb.Q1 = "Pod kontrolom kojih sistema organa se mlada osoba tokom puberteta menja i fizički i psihički?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "parasimpatički deo nervnog sistema";
				newComb.A2 = "simpatički deo nervnog sistema";
				newComb.A3 = "hormon adrenalin";
				newComb.A4 = "nadbubrežna žlezda";
				newComb.Q1 = "Do širenja zenica, može doći usled straha. Koja komponenta nervnog i endokrinog sistema ne učestvuje u ovom procesu?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "sluzokože ždrela";
				newComb.A2 = "sluzokože želuca";
				newComb.A3 = "dušničkih cevi";
				newComb.A4 = "srednjeg uha";
				newComb.Q1 = "Posledica dugotrajnog stresa može biti upala:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "Imaju duplo veći broj hromozoma";
				newComb.A2 = "Mogu da se dele mitotički";
				newComb.A3 = "Mogu da se dele mejotički";
				newComb.A4 = "Obavljaju mnogo uloga u organizmu";
				newComb.Q1 = "Polne ćelije nastaju od posebnih telesnih ćelija. Koje svojstvo te posebne telesne ćelije moraju da imaju, a razlikuje ih od drugih telesnih ćelija?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "profazi";
				newComb.A2 = "metafazi";
				newComb.A3 = "anafazi";
				newComb.A4 = "telofazi";
				newComb.Q1 = "U kojoj fazi mitoze se odvajaju hromatide i time se obezbeđuje isti broj hromozoma u novonastalim ćelijama?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "preovladaće jedinke sa svetlijim cvetom";
				newComb.A2 = "preovladaće jedinke sa tamnijim cvetom";
				newComb.A3 = "izjednačiće se broj jednih i drugih";
				newComb.A4 = "nestaće sve jedinke te populacije sa livade";
				newComb.Q1 = "U populaciji biljaka na livadi bilo je jedinki sa tamnom i sa svetlom bojom cveta. Ispostavilo se da su svetliji cvetovi češće privlačili oprašivače. Šta očekujemo da će se vremenom desiti?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "mejoze";
				newComb.A2 = "promene ekosistema";
				newComb.A3 = "prirodne selekcije";
				newComb.A4 = "veštačke selekcije";
				newComb.Q1 = "U toku istorije čovek je kod životinja koje je pripitomio postepeno razvijao određene osobine procesom: ";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "sagorevanjem fosilnih goriva";
				newComb.A2 = "razlaganjem organske supstance";
				newComb.A3 = "disanjem živih bića";
				newComb.A4 = "procesom fotosinteze";
				newComb.Q1 = "U procesu kruženja ugljenika molekuli ugljen-dioksida se ne oslobađaju:";
				newComb.corA = 4;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "0.1 jedinka po metru kvadratnom";
				newComb.A2 = "1 jedinka po metru kvadratnom";
				newComb.A3 = "0.5 jedinki po metru kvadratnom";
				newComb.A4 = "10 jedinki po metru kvadratnom";
				// Worked number: a 10 m by 10 m plot is 100 square metres, and 10 plants / 100 =
				// 0.1 per square metre. So corA 1 points to A1.
				newComb.Q1 = "Ako se na delu livade dimenzija deset puta deset metara nalazi 10 ljutića, kolika je gustina populacije ljutića?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "unesu nove jezerske vrste";
				newComb.A2 = "postave filtere na fabričke dimnjake";
				newComb.A3 = "svakih par meseci prazne jezera i zamenjuju svežom vodom";
				newComb.A4 = "ubace novu bikarbonu kako bi jezerska voda postala neutralna";
				newComb.Q1 = "Jezera koja su u neposrednoj blizini većih industrijskih gradova izložena su uticaju kiselih kiša koje povećavaju kiselost vode. Kako bi zaštitili biodiverzitet ovih vodenih resursa, ljudi moraju da:";
				newComb.corA = 2;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "antibioticima pod nadzorom lekara";
				newComb.A2 = "unosom vitamina Ce i mirovanjem";
				newComb.A3 = "lekovima protiv gljivične infekcije";
				newComb.A4 = "upotrebom kondoma prilikom polnog odnosa";
				newComb.Q1 = "Polnu bolest sifilis možemo lečiti:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "rahitis";
				newComb.A2 = "skolioza";
				newComb.A3 = "reumatizam";
				newComb.A4 = "ravni tabani";
				newComb.Q1 = "Koji poremećaj skeleta može nastati kao posledica nedovoljnog unošenja vitamina De?";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "balerinu koja naporno vežba";
				newComb.A2 = "manekenku koja ide na aerobik";
				newComb.A3 = "mladića koji uporno odbija da jede";
				newComb.A4 = "devojku koja preteruje u hrani i nakon toga povraća";
				newComb.Q1 = "Za koju od navedenih ličnosti možemo najpre da posumnjamo da ima anoreksiju?";
				newComb.corA = 3;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "kratkovidost";
				newComb.A2 = "dalekovidost";
				newComb.A3 = "slepilo";
				newComb.A4 = "razrokost";
				newComb.Q1 = "Kada je očna jabučica izdužena, svetlosni zraci se seku ispred mrežnjače. Ova pojava naziva se:";
				newComb.corA = 1;
				db.Insert(newComb);

				newComb = new Kombinovani();
				newComb.A1 = "stvaranja bakterija otpornih na tu vrstu antibiotika";
				newComb.A2 = "promene naslednog faktora ćelija čoveka";
				newComb.A3 = "stvaranja nove vrste belih krvnih zrnaca u krajnicima";
				newComb.A4 = "prestanka stvaranja belih krvnih zrnaca u krajnicima";
				newComb.Q1 = "Lekari izbegavaju dužu upotrebu iste vrste antibiotika zbog:";
				newComb.corA = 1;
				db.Insert(newComb);
				// Writes the whole seed to the file in one step. It is reached only if every
				// Insert above succeeded, and it sits inside the if so an already-filled table
				// never opens or commits a transaction.
				db.Commit();
			}

			// Runs on every call, seeded or not. The console therefore shows the table as it is
			// stored, including rows kept from earlier launches.
			Console.WriteLine("Reading data");
			// Table<T>() builds a query that runs only when enumerated. No ordering is requested,
			// so rows print in whatever order SQLite returns them.
			var table = db.Table<Kombinovani>();

			foreach (var s in table)
			{
				// Prints one line per row with the Id and A1 separated by a space. For the first
				// row of a freshly seeded file, the output is "1 Ishranu".
				Console.WriteLine(s.Id + " " + s.A1);
			}
		}
	}
}

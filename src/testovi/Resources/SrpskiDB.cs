/*
 * Builds and fills a local SQLite bank of multiple-choice Serbian-language questions through the
 * sqlite-net library. The nested row class defines a table with a prompt, four option strings and
 * an integer key. The static method opens srpski.db3 in the Personal folder, creates that table if
 * needed, and inserts a fixed set of 44 questions when it finds the table empty. It then reads
 * every row back and writes its Id and first option to the console. No state is kept between
 * calls: each call opens its own connection and disposes it on return.
 */
using System;
using SQLite;
using System.Linq;
using System.IO;

namespace testovi.Resources
{
	/// <summary>
	/// Groups the row type and the seeding routine; it holds no fields, so every piece of state
	/// lives in the database file.
	/// </summary>
	class SrpskiDB
	{
        /// <summary>
        /// sqlite-net maps this class to the table named Srpski, so the database file carries the
        /// name in the attribute, not the C# class name; changing it would make CreateTable build a
        /// new, empty table and so trigger a fresh seed.
        /// </summary>
        [Table("Srpski")]
        public class Srpski
        {
            /// <summary>
            /// Id is stored in column _id; because it is an autoincrementing primary key, the seed
            /// leaves it at 0 and SQLite picks the value, so on a never-used table the 44 seeded
            /// rows get 1 to 44 in insert order.
            /// </summary>
            [PrimaryKey, AutoIncrement, Column("_id")]
            public int Id { get; set; }

            /// <summary>
            /// MaxLength becomes a declared column size in the generated CREATE TABLE; SQLite does
            /// not enforce declared lengths on text, so a longer A1 would still be stored whole.
            /// </summary>
            [MaxLength(140)]
            public string A1 { get; set; }

            /// <summary>
            /// A2, A3 and A4 carry no length attribute and become plain text columns; none is
            /// marked NotNull, so a row may leave any of them null.
            /// </summary>
            public string A2 { get; set; }

            public string A3 { get; set; }

            public string A4 { get; set; }

            /// <summary>
            /// Q1 holds the prompt, which runs far longer than the options; the longest seeded
            /// prompts stay well under the 1000 declared here.
            /// </summary>
            [MaxLength(1000)]
            public string Q1 { get; set; }

            /// <summary>
            /// Every seeded row sets corA to a value from 1 to 4, one per option column A1 to A4,
            /// and it is stored as an integer column.
            /// </summary>
            [MaxLength(10)]
            public int corA { get; set; }

            
        }

        /// <summary>
        /// Opens or creates the database, ensures the table, seeds it when empty and then dumps its
        /// rows to the console. Repeat calls find rows already present and go straight to the read
        /// loop, so calling it again never duplicates the bank.
        /// </summary>
        public static void dbInitSrp()
        {

            Console.WriteLine("Creating database, if it doesn\"t already exist");
            // The path joins the Personal special folder with a fixed file name, so each call on
            // the same install reaches the same srpski.db3 file.
            string dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "srpski.db3");
            // sqlite-net creates the file if it does not exist. The using declaration keeps the
            // connection open until the method returns, which covers the read loop at the end, and
            // then disposes it.
            using var db = new SQLiteConnection(dbPath);
            // CreateTable creates the table when absent and otherwise keeps existing rows, adding
            // only columns the class has that the table lacks; it must run before the Count query,
            // which would fail against a missing table.
            db.CreateTable<Srpski>();

            // Seeding happens only when the table is completely empty. A table that holds even one
            // row is left alone, so editing the questions below never reaches an existing install
            // unless its data is cleared. The inserts share one transaction, so a run that stops
            // partway leaves no rows.
            if (db.Table<Srpski>().Count() == 0 )
            {
                // Grouping the 44 inserts in one transaction also lets SQLite commit once instead
                // of after every row. The matching Commit follows the last insert, and no other
                // line ends this transaction.
                db.BeginTransaction();
                // One variable is reused, but each question gets a new instance, so every Insert
                // receives an object whose Id is still 0 and the database assigns the key.
                Srpski s;

                // Every block follows the same pattern: four options, the prompt, and corA, here
                // 3, then Insert. Adding a question means copying a whole block, and it is written
                // only on a first seed of an empty table.
                s = new Srpski();
                s.A1 = "Beliji";
                s.A2 = "Besniji";
                s.A3 = "Viši";
                s.A4 = "Strožija";
                s.Q1 = "Koji je pridev pravilno napisan?";
                s.corA = 3;
                // Each Insert runs inside the transaction begun above. If one fails partway, the
                // rows before it are rolled back too, so the next run seeds the whole bank.
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Dugi akcenat";
                s.A2 = "Kratak akcenat";
                s.A3 = "I dug i kratak akcenat";
                s.A4 = "Nijedan od gore navedenih";
                // Capital letters in these strings are part of the data: here LA marks the
                // syllable the question asks about, and in the next block the options differ only
                // in which word is capitalised, so case must be kept intact when stored and shown.
                s.Q1 = "LAđa plovi morem. Koji je akcenat na LA?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Oni koji umeju da govore, govore KRATKO.";
                s.A2 = "Oni koji UMEJU da govore, govore kratko.";
                s.A3 = "Oni koji umeju da GOVORE, govore kratko.";
                s.A4 = "ONI koji umeju da govore, govore kratko.";
                s.Q1 = "U kojoj rečenici je naglašeno da dobri govornici ipak govore kratko, iako mogu i dugo? Naglašena reč je napisana velikim slovima.";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "raz- + širiti = raširiti";
                s.A2 = "raz- + ljutiti = rasljutiti";
                s.A3 = "pod- + činiti = počiniti";
                s.A4 = "iz- + čeprkati = iščeprkati";
                s.Q1 = "U kojoj rečenici je dodavanje prefiksa (iz-, raz-, od-, pod-) nepravilno izvšreno na date glagole? Vodi računa o glasovnim promenama koje se vrše pri spajanju prefiksa sa glagolom.";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Vuku, možem";
                s.A2 = "Vuču, mogu";
                s.A3 = "Vukoh, mogoh";
                s.A4 = "Vuku, mogu";
                // The runs of underscores are blanks inside the prompt; each option supplies two
                // forms as a comma-separated pair, in the same order as the blanks.
                s.Q1 = "Date su rečenice - Ja vučem, a oni ne _____ (vući). Ti možeš, a ja ne _____ (moći). - Odredi pravilne oblike galgola u zagradi koji trebaju da stoje na praznom prostoru.";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Medicina";
                s.A2 = "Deca";
                s.A3 = "Sredstvo";
                s.A4 = "Hajduk";
                s.Q1 = "Koja je imenica srednjeg roda jednine od ponuđenih?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "PEVAČ";
                s.A2 = "PEV";
                s.A3 = "PEVA";
                s.A4 = "PEVAČIC";
                s.Q1 = "Koji je koren reči PEVAČICA";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Petrolej";
                s.A2 = "Petak";
                s.A3 = "Petina";
                s.A4 = "Petougao";
                s.Q1 = "Koja od ovih reči nema isti koren kao ostale: PETAK, PETINA, PETROLEJ, PETOUGAO, PETICA?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "MLADOST";
                s.A2 = "RETKOST";
                s.A3 = "NEŽNOST";
                s.A4 = "Svi prodevi su pravilno napisani.";
                s.Q1 = "Na koji je pridev nepravilno dodat sufiks -ost?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Sintagma";
                s.A2 = "Predikatska rečenica";
                s.A3 = "Komunikativna rečenica";
                s.A4 = "Poredbena rečenica";
                s.Q1 = "Data je rečenica: Stefanovo srce jako je udaralo JER JE ŠUMA BILA VEOMA GUSTA. Odredi vrstu sintaksičke jedinice koja je napisana velikim slovima.";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Pročitaj glasnije svoj zadatak!";
                s.A2 = "Kako mogu da ti pomognem?";
                s.A3 = "Ne znam o čemu da pišem.";
                s.A4 = "Kako si to lepo napisala!";
                s.Q1 = "Koja je od ovih rečenica uzvična";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Orfej";
                s.A2 = "Mitski";
                s.A3 = "Svirač";
                s.A4 = "Najčuveniji";
                s.Q1 = "Koji je glavni član imeničke sintagme: Najčuveniji mitski svirač bio je Orfej.";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Subjekat";
                s.A2 = "Predikat";
                s.A3 = "Pravi objekat";
                s.A4 = "Priloška odredba za mesto";
                s.Q1 = "Koju službu ima sintagma napisana velikim slovima u datoj rečenici? Iz daljine sam čuo BRUJANJE AVIONA.";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Otac mog druga vozi biciklu.";
                s.A2 = "Njegova kraljica napala je mog topa.";
                s.A3 = "Posetili smo Spomenik neznanog junaka.";
                s.A4 = "Radni dan se radi po osam sati.";
                s.Q1 = "U kojoj je rečenici padežni oblik pravilno upotrebljen?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Obogatio se prodavajući maglu ljudima.";
                s.A2 = "Sečući šume, nanosimo štetu planeti.";
                s.A3 = "Uzorci su nošeni na dodatne analize.";
                s.A4 = "Izvinuli su im se zbog kašnjenja.";
                s.Q1 = "U kojoj rečenici glagol ima gramatički ispravan oblik?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Ponovo je došlo do rasta cena.";
                s.A2 = "Nemamo dovoljno novca.";
                s.A3 = "Tapaciramo nameštaj.";
                s.A4 = "Meterolozi očekuju da će zahladneti.";
                s.Q1 = "Koja je rečenica napisana birokratskim jezikom?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Antonimija";
                s.A2 = "Polisemija";
                s.A3 = "Sinonimija";
                s.A4 = "Homonimija";
                s.Q1 = "Odredi vrstu leksičkog odnosa među rečima napisanim velikim slovima. STO puta sam ti rekao da mokru čašu ne stavljaš na STO.";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Ko dobro čini, dobro mu se vraća.";
                s.A2 = "U dobru je lako dobar biti.";
                s.A3 = "U dobru se ne ponesi, u zlu se ne pokudi.";
                s.A4 = "Ne bi bilo dobro da je uvek dobro.";
                s.Q1 = "U kojoj se narodnoj poslovici javljaju antonimi?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Pogodio me je tim rečima.";
                s.A2 = "Pogodio je značenje nepoznate reči.";
                s.A3 = "Pogodio sam ga loptom.";
                s.A4 = "Pogodio je centar mete.";
                // The backslash-escaped quotes end up as literal double quote characters in the
                // stored prompt.
                s.Q1 = "U kom primeru reč pogoditi znači \"razrešiti, odgonetnuti\"?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Prevršiti meru";
                s.A2 = "Uhvatiti maglu";
                s.A3 = "Razbiti led";
                s.A4 = "Zagrejati stolicu";
                s.Q1 = "Koji od navedenih izraza ima značenje: preći granicu dopuštenog?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Zidanje";
                s.A2 = "Kopiranje";
                s.A3 = "Rušenje";
                s.A4 = "Obnavljanje";
                s.Q1 = "Reč rekonstrukcija znači:";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Staroslovenski";
                s.A2 = "Srpskoslovenski";
                s.A3 = "Ruskoslovenski";
                s.A4 = "Slavenosrpski";
                s.Q1 = "Kojim književnim jezikom je pisao Sveti Sava?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Šumadijsko-vojvođanski";
                s.A2 = "Prizrensko-timočki";
                s.A3 = "Zetsko-južnosandžački";
                s.A4 = "Istočno-hercegovačkio";
                s.Q1 = "Koji je od navedenih dijalekata ušao u osnovu srpskog književnog jezika?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Staroslovenskim";
                s.A2 = "Srpskoslovenskim";
                s.A3 = "Ruskoslovenskim";
                s.A4 = "Slavenosrpskim";
                s.Q1 = "Kojim jezikom je napisano Miroslavljevo jevanđelje?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Mađarski";
                s.A2 = "Slovački";
                s.A3 = "Bugarski";
                s.A4 = "Albanski";
                s.Q1 = "Koji jezik koristi ćirilicu kao pismo?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Miroslav Antić napisao je delo Plavi čuperak";
                s.A2 = "Veljko Petrović napisao je delo Jabuka na drumu";
                s.A3 = "Radoje Domanović napisao je delo Priča o kmetu Simanu";
                s.A4 = "Anton Pavlovič Čehov napisao je delo Činovnikova smrt";
                s.Q1 = "Koje je tvrđenje netačno?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Dela stvaraju obdareni nepoznati pojedinci";
                s.A2 = "Dela nisu podložna promeni, prenose se uvek u istom obliku";
                s.A3 = "U delima se koriste stalni epiteti, ustaljeni počeci i završeci";
                s.A4 = "Dela se prenose rečju";
                s.Q1 = "Koje se tvrđenje ne odnosi na usmeno stvaralaštvo?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Deseterac";
                s.A2 = "Osmerac";
                s.A3 = "Jedanaesterac";
                s.A4 = "Šesnaesterac";
                s.Q1 = "Kojom vrstom stiha je ispevan odlomak iz pesme \"Početak bune protiv dahija\"?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Deskripcija i monolog";
                s.A2 = "Naracija i dijalog";
                s.A3 = "Naracija i monolog";
                s.A4 = "Naracija i deskripcija";
                // Letters outside ASCII, such as è here and š or đ elsewhere, go into the text
                // columns as they are, since sqlite-net stores .NET strings as Unicode text.
                s.Q1 = "Odredi oblike kazivanja u datom odlomku dela \"Finistère\" Miloša Crnjanskog?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Epitet";
                s.A2 = "Kontrast";
                s.A3 = "Poređenje";
                s.A4 = "Hiperbola";
                s.Q1 = "Koja je stilska figura upotrebljena u sledećim šaljivim narodnim izrekama? Leti kao muva bez glave. Proveo se kao bos po trnju.";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Golub";
                s.A2 = "Srce";
                s.A3 = "Polet";
                s.A4 = "Pesma";
                s.Q1 = "Pročitaj XLVII pesmu iz zbirke \"Đulići\" Jovana Jovanovića Zmaja. Koji je osnovni motiv u pesmi?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Akcenti ne mogu stajati na poslednjem slogu višesložnih reči";
                s.A2 = "Akcenti stoje samo na prvom slogu reči";
                s.A3 = "Na jednosložnim rečima mogu stajati samo silazni akcenti";
                s.A4 = "Nenaglašene dužine se javljaju samo iza naglašenih reči";
                s.Q1 = "Koje je pravilo akcentovanja netačno?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Cvet";
                s.A2 = "Maslačak";
                s.A3 = "Borovina";
                s.A4 = "Pčela";
                s.Q1 = "Koja je reč izvedena od ponuđenih reči?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Predčas";
                s.A2 = "Predznak";
                s.A3 = "Predstava";
                s.A4 = "Predgovor";
                s.Q1 = "Koja je reč nepravilno napisana?";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Sofijin";
                s.A2 = "Umetničko";
                s.A3 = "Košarku";
                s.A4 = "Miloševa";
                s.Q1 = "Koji je pridev u ženskom rodu u datoj rečenici? Sofijin brat trenira košarku, a Miloševa sestra umetničko plivanje.";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Dok je gledao stare fotografije, deda se prisećao prošlosti.";
                s.A2 = "Vratiše se natrag jer nisu mogli proći kroz klisuru.";
                s.A3 = "Kad ugleda sunce, cvrčak izađe iz skloništa.";
                s.A4 = "Postići ćemo uspeh ako budemo redovno radili.";
                s.Q1 = "Koja rečenica sadrži uzročnu rečenicu?";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Baka je, ISPRIČAVŠI PRIČU O DEDINOM PUTOVANJU, zaćutala.";
                s.A2 = "Vetar je jako duvao, a kiša je pljuštala DOBUJUĆI PO KROVOVIMA.";
                s.A3 = "IZGUBIVŠI POJAM O VREMENU, zakasnio je na čas.";
                s.A4 = "RAZMIŠLJAJUĆI O RASPUSTU, poželeo sam da sa drugovima odem na letovanje.";
                s.Q1 = "Koja rečenica sadrži glagolsku sintagmu napisanu velikim slovima u službi priloške odredbe za uzrok?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Mesno";
                s.A2 = "Deono";
                s.A3 = "Opisno";
                s.A4 = "Prisvojno";
                s.Q1 = "Vlasinsko jezero se nalazi na jugoistoku SRBIJE, na teritoriji opštine Surdulica. Koje je značenje padežnog oblika reči koja je u navedenoj rečenici napisana velikim slovima?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Milan je pao i povredio koleno.";
                s.A2 = "Moja suknja dopire tačno do kolena.";
                s.A3 = "Mama je Milanu zakrpila kolena na farmerkama.";
                s.A4 = "Desno koleno me je zabolelo od klečanja na pesku.";
                s.Q1 = "U kojoj rečenici reč koleno ima metonimijsko značenje?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Stara";
                s.A2 = "Narodna";
                s.A3 = "Bogata";
                s.A4 = "Raznovrsna";
                s.Q1 = "U drevnoj grčkoj književnosti omiljene vrste lirske poezije bile su: oda, himna, elegija i ditiramb. Reč drevna u rečenici označava književnost koja je:";
                s.corA = 1;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Oprana";
                s.A2 = "Sirova";
                s.A3 = "Mekana";
                s.A4 = "Tvrda";
                s.Q1 = "Šljiva se može jesti presna ili osušena, kuvana u pekmezu ili pečena u kolačima. Reč presna u rečenici znači:";
                s.corA = 2;
                db.Insert(s);

                s = new Srpski();
                // Options can hold a quoted title and an author together in one string; nothing in
                // the row splits them into separate fields.
                s.A1 = "\"Kanjoš Macedonović\", Stefan Mitrov Ljubiša";
                s.A2 = "\"Seobe\", Miloš Crnjanski";
                s.A3 = "\"Boj na Mišaru\", narodna pesma";
                s.A4 = "\"Krvava bajka\", Desanka Maksimović";
                s.Q1 = "Koje književno delo govori o istom istorijskom periodu kao \"Memoari\" Prote Mateje Nenadovića?";
                s.corA = 3;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "\"Gorski vijenac\"";
                s.A2 = "\"Pisma iz Italije\"";
                s.A3 = "\"Sve će to narod pozlatiti\"";
                s.A4 = "\"Život i priključenija\"";
                s.Q1 = "Dati su književni likovi: Blagoje kazandžija, vladika Danilo i Petar Petrović Njegoš. U kojem delu se nije pojavio nijedan od datih likova?";
                s.corA = 4;
                db.Insert(s);

                s = new Srpski();
                s.A1 = "Biografije";
                s.A2 = "Dnevnika";
                s.A3 = "Putopisa";
                s.A4 = "Autobiografije";
                s.Q1 = "Kojoj književnonaučnoj vrsti pripada delo iz kojeg je preuzet dati odlomak?";
                s.corA = 1;
                db.Insert(s);
                // Commit makes all 44 rows visible at once. If the table had been emptied by
                // deleting rows rather than dropped, AUTOINCREMENT continues after the highest Id
                // used before, so reseeded rows would not restart at 1.
                db.Commit();
            }

            // This read runs on every call, whether or not seeding happened, and prints one line
            // per row, so its output grows with the table.
            Console.WriteLine("Reading data");
            // db.Table returns a query that executes only when the foreach enumerates it, which is
            // why it has to run before the using declaration disposes the connection.
            var table = db.Table<Srpski>();
            // Each line shows the Id and only the first option; on a fresh seed the first line
            // printed is 1 Beliji.
            foreach (var s in table)
                Console.WriteLine(s.Id + " " + s.A1);
        }


    }
}

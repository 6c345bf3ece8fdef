/*
 * Creates an SQLite bank of multiple-choice history questions in the user's documents folder the
 * first time it is used, then echoes its rows to the console. The nested Istorija class maps one
 * row: sqlite-net builds the "Istorija" table from its attributes, with one question text, four
 * answer texts and the number of the correct answer. dbInitIst opens the database file and makes
 * sure the table exists. If the table is empty, it inserts the fixed question set inside one
 * transaction. Finally it reads every row back and prints each row's id and first answer.
 */
using System;
using System.Linq;
using SQLite;
using System.IO;
using Environment = System.Environment;

namespace testovi.Resources
{
    /// <summary>
    /// Static holder for the row type and the setup method. It keeps no state between calls, since
    /// each call opens and disposes its own connection.
    /// </summary>
    internal class IstorijaDB
    {
        /// <summary>
        /// Each row is one question. The table name comes from the attribute, not from the class
        /// name, so renaming the class would leave the stored table called "Istorija".
        /// </summary>
        [Table("Istorija")]
        public class Istorija
        {
            /// <summary>
            /// The column is stored as "_id". AutoIncrement lets SQLite choose the value on insert,
            /// and sqlite-net writes the generated value back into Id after Insert. With
            /// AUTOINCREMENT, ids of deleted rows are not handed out again.
            /// </summary>
            [PrimaryKey, AutoIncrement, Column("_id")]
            public int Id { set; get; }

            /// <summary>
            /// A1 to A4 hold the four answer choices in display order. corA points into this order,
            /// so the position of each answer is part of the data.
            /// </summary>
            [MaxLength(140)]
            public string A1 { set; get; }
            public string A2 { set; get; }
            public string A3 { set; get; }
            public string A4 { set; get; }

            /// <summary>
            /// Question text. Several seeded questions run to a few hundred characters, which is
            /// why this column gets the larger limit.
            /// </summary>
            [MaxLength(1000)]
            public string Q1 { set; get; }

            /// <summary>
            /// One-based position of the correct answer, where 1 means A1 and 4 means A4. In the
            /// first seeded row the answers are Stari vek, Srednji vek, Novi vek and Savremeno
            /// doba, and corA is 3, pointing at A3 "Novi vek". Every seeded row uses a value from 1
            /// to 4.
            /// </summary>
            [MaxLength(10)]
            public int corA { set; get; }

        }

        /// <summary>
        /// Opens or creates the file, ensures the table exists, seeds it if it is empty, then dumps
        /// it. Nothing is returned, so callers see its effect only through the database file and
        /// the console output.
        /// </summary>
        public static void dbInitIst()
        {
            Console.WriteLine("Creating database, if it doesn't already exist");
            // The file name is fixed and resolved under the MyDocuments special folder, so every
            // launch reaches the same file. That is what lets the emptiness check below notice
            // that an earlier run already seeded it.
            string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "istorija.db3");
            // Opening creates the file when it does not exist. `using var` keeps the connection
            // open until the method returns, after the read loop. The second argument is
            // sqlite-net's storeDateTimeAsTicks flag, and this row type has no DateTime member, so
            // it changes nothing that is stored.
            using var db = new SQLiteConnection(dbPath, true);
            // CreateTable creates the table when it is missing and otherwise keeps existing rows,
            // adding any columns the class has gained. Calling it on every launch therefore does
            // not wipe the questions.
            db.CreateTable<Istorija>();
            /*
             *  OVDE VIDIS DA PROVERAVAS DA LI BAZA MOZDA VEC IMA UPISANIH REDOVA
             *  I NA OSNOVU TOGA ODLUCUJES DA LI CES U NJU DA UPISES PITANJA ILI NE
             */
            if (db.Table<Istorija>().Count() == 0)
            {
                // Seeding depends only on whether any row exists: a table holding even one row is
                // left as it is and not topped up. All inserts share the single transaction ended
                // by Commit below, so SQLite writes the batch once instead of committing each row
                // on its own. An exception from any Insert leaves the method before Commit, so no
                // half-filled table is committed, and a later launch still sees zero rows and
                // seeds again.
                db.BeginTransaction();
                // Each question is built in a new object because Insert writes the generated Id
                // back into the instance. On a table that has never held rows, the 32 seeded
                // questions get ids 1 to 32 in the order they are written here.
                var item = new Istorija();
                item.A1 = "Stari vek";
                item.A2 = "Srednji vek";
                item.A3 = "Novi vek";
                item.A4 = "Savremeno doba";
                // The question text is set after its answers, and the corA value below must match
                // the order of A1 to A4 above.
                item.Q1 = "U kom istorijskom periodu se održao Berlinski kongres (1878. godina)?";
                item.corA = 3; // TACAN ODGOVOR
                db.Insert(item); // UBACUJE ITEM

                // "Milenijum" sits in A3, so corA is 3 again.
                item = new Istorija();
                item.A1 = "Decenija";
                item.A2 = "Vek";
                item.A3 = "Milenijum";
                item.A4 = "Vreme";
                item.Q1 = "Kako se naziva period od 1000 godina?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "1980.";
                item.A2 = "1890.";
                item.A3 = "1918.";
                item.A4 = "1819.";
                item.Q1 = "Koja od navedenih godina pripada prvoj polovini XX veka?";
                item.corA = 3;
                db.Insert(item);

                // The correct choice is A1 here, so moving "Reformacija" to another slot would
                // also require changing corA from 1 to that slot's number.
                item = new Istorija();
                item.A1 = "Reformacija";
                item.A2 = "Katolička reakcija";
                item.A3 = "Unijaćenje";
                item.A4 = "Prosvetiteljstvo";
                item.Q1 = "Kako se zvao verski pokret u XVI veku iz koga je nastala protestantska hrišćanska crkva?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "za vreme Mihaila Obrenovića";
                item.A2 = "za vreme Petra I Karađorđevića";
                item.A3 = "za vreme Petra II Karađorđevića";
                item.A4 = "za vreme Milana Obrenovića";
                item.Q1 = "Za vreme kog vladara je Srbija ponovo postala kraljevina?";
                item.corA = 4;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Italija, Nemačka, Bugarska";
                item.A2 = "Nemačka, Italija, Japan";
                item.A3 = "Španija, Mađarska, Nemačka";
                item.A4 = "Turska, Nemačka, Italija";
                item.Q1 = "Koje države su 1940. godine sklopile Trojni pakt?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "na solunskom frontu";
                item.A2 = "na zapadnom frontu";
                item.A3 = "Na istočnom frontu";
                item.A4 = "Na Sremskom frontu";
                item.Q1 = "Na kom frontu u Prvom svetskom ratu se vodila bitka na Kajmačkalanu?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "bečki rat";
                item.A2 = "seča knezova";
                item.A3 = "početak Prvog srpskog ustanka";
                item.A4 = "prvi svetski rat";
                item.Q1 = "Koja je bila posledica nasilja dahija u Beogradskom pašaluku nad srpskim stanovništvom?";
                item.corA = 3;
                db.Insert(item);

                // This question, and several later ones, mention a poster, chart or photo. The row
                // holds only text and the answer number, and no column links to an image.
                item = new Istorija();
                item.A1 = "Želja naroda da se zahvali vođi";
                item.A2 = "Uzdizanje vođe i jačanje njegove vlasti";
                item.A3 = "Potreba za objektivnim predstavljanjem političkih prilika";
                item.A4 = "Iskazivanje umetničkih sklonosti autora plakata";
                item.Q1 = "Na slikama su predstavljeni plakati na kojima su dvojica diktatora iz 20. veka. Prvi plakat je nastao u Sovjetskom Savezu (na njemu piše: Voljeni Staljin - narodna sreća), a drugi je nemački i na njemu piše: Jedan narod, jedna država, jedan vođa. Koji je razlog da se jedan totalitarni vođa predstavlja na ovakav način?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Natpis";
                item.A2 = "Zapis";
                item.A3 = "letopis";
                item.A4 = "Povelja";
                item.Q1 = "Koji istorijski izvor je prikazan na slici?";
                item.corA = 4;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "južnoj i istočnoj";
                item.A2 = "istočnoj i severnoj";
                item.A3 = "zapadnoj i srednjoj";
                item.A4 = "srednjoj i južnoj";
                item.Q1 = "U kom delu Evrope su se nalazile industrijski najrazvijenije oblasti?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "iz austrougarske";
                item.A2 = "iz nemačke";
                item.A3 = "iz velike britanije";
                item.A4 = "iz nijedne od ponuđenih država";
                item.Q1 = "Od koje države je Srbija najviše uvozila u periodu 1901.-1905. godine?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "1360.-1399. godine";
                item.A2 = "1400.-1420. godine";
                item.A3 = "1421.-1459. godine";
                item.A4 = "1460.-1499. godine";
                item.Q1 = "Grafikon pokazuje zastupljenost plemstva (označeno sivom bojom) i građanstva (označeno crnom bojom) u državnoj administraciji Francuske u periodu 1320.-1499. godine. U kom periodu je plemstvo prvi put preuzelo primat u administraciji Francuske?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Jovan Rajić";
                item.A2 = "Hristifor Žefarović";
                item.A3 = "Dositej Obradović";
                item.A4 = "Vuk Stefanović Karadžić";
                item.Q1 = "Koji srpski književnik se smatra najznačajnijim predstavnikom srpskog prosvetiteljstva u XVIII veku i koji je bio prvi ministar prosvete ustaničke Srbije?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "na Istočnom frontu";
                item.A2 = "na Zapadnom frontu";
                item.A3 = "na Afričkom frontu";
                item.A4 = "na Solunskom frontu";
                item.Q1 = "Na kom frontu u Prvom svetskom ratu su zajedno ratovale srpska i saveznička vojska?";
                item.corA = 4;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Franačko carstvo i Rusko carstvo";
                item.A2 = "Osmansko carstvo i Rimsko carstvo";
                item.A3 = "Rimsko carstvo i Franačko carstvo";
                item.A4 = "Srpsko carstvo i Habzburško carstvo";
                item.Q1 = "Koja dva carstva su obuhvatala celo Balkansko poluostrvo?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Sremska Mitrovica";
                item.A2 = "Beograd";
                item.A3 = "Niš";
                item.A4 = "Smederevo";
                item.Q1 = "Koji grad u današnjoj Srbiji je postojao u vreme Rimljana pod nazivom Singidunum?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "vizantijski";
                item.A2 = "rimokatolički";
                item.A3 = "islamski";
                item.A4 = "franački";
                item.Q1 = "Pod čiji kulturni uticaj su Srbi potpali prihvatanjem hrišćanstva?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Krstaši osvajaju Carigrad";
                item.A2 = "Raskol u hriščanskoj crkvi";
                item.A3 = "Krstaši osvajaju sve posede muslimana u Aziji";
                item.A4 = "Krstaše je okupio papa";
                item.Q1 = "Koja je posledica jednog od krstaških ratova?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "oktobarski atentat";
                item.A2 = "vidovdanski atentat";
                item.A3 = "Majski prevrat";
                item.A4 = "martovske ide";
                // The quoted passage uses single quotes inside the C# string, so it needs no
                // escaping. The other quoted passages below follow the same pattern.
                item.Q1 = "Pročitaj tekst i odgovori na pitanje: 'Bilo je tačno 1 čas i 45 kada se Dragutin Dimitrijević Apis podigao sa svoga mesta i zapovednički izgovorio dve reči: Gospodo, napred! Tada kao jedan poskočiše oni spremni za polazak' Pod kojim nazivom je zapamćen ovaj atentat?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "sastanak vođa na Berlinskom kongresu";
                item.A2 = "Versajsku konferenciju posle Velikog rata";
                item.A3 = "Sastanak vođa antifašističke koalicije u vreme Drugog svetskog rata";
                item.A4 = "kraj Hladnog rata";
                item.Q1 = "Na koji od istorijskih događaja se odnosi ova fotografija?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Austrougarska";
                item.A2 = "Pruska";
                item.A3 = "Velika Britanija";
                item.A4 = "Nemačka";
                item.Q1 = "Pročitaj tekst koji se odnosi na ujedinjenje jedne nacije: 'Politički program ujedinjenja pod vođstvom Pruske i njenog kralja Viljema I izradio je knez Oto fon Bizmark' Koja je država ujedinjena zahvaljujući ovom programu?";
                item.corA = 4;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "VII";
                item.A2 = "XVI";
                item.A3 = "XX";
                item.A4 = "XIX";
                item.Q1 = "Kom veku pripada fenomen liberalizma?";
                item.corA = 4;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "SAD i Rusije";
                item.A2 = "Nemačke i Velike Britanije";
                item.A3 = "Austrougarske i Srbije";
                item.A4 = "Srbije i Crne Gora";
                item.Q1 = "Na odnose kojih dveju država je najviše uticala aneksiona kriza iz 1908. godine?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Ričard Lavlje Srce i Fridrih Barbarosa";
                item.A2 = "Ivan IV Grozni i Karlo Veliki";
                item.A3 = "Luj IX Sveti i Jovan bez Zemlje";
                item.A4 = "Luj XIV i Petar Veliki";
                item.Q1 = "Koja su dva evropska vladara učestvovala u Trećem krstaškom ratu?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Grčka, Turska, Španija, Italija";
                item.A2 = "Grčka, Francuska, Velika Britanija, Italija";
                item.A3 = "Italija, Rumunija, Albanija, Crna Gora";
                item.A4 = "Crna Gora, Francuska, Velika Britanija, Rusija";
                item.Q1 = "Vojske kojih država su pored srpske vojske učestvovale u proboju Solunskog fronta?";
                item.corA = 2;
                db.Insert(item);

                // corA 3 selects "NATO pakt" from this row's answers.
                item = new Istorija();
                item.A1 = "Antanta";
                item.A2 = "Varšavski pakt";
                item.A3 = "NATO pakt";
                item.A4 = "Balkanski savez";
                item.Q1 = "Koji vojni savez osnovan posle Drugog svetskog rata postoji i danas?";
                item.corA = 3;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Spaljivanje moštiju Svetog Save";
                item.A2 = "Masovno učešće Srba u Bečkom ratu";
                item.A3 = "Ukidanje knežinske samouprave";
                item.A4 = "Balkanski ratovi";
                item.Q1 = "Velika seoba Srba 1690. godine bila je neposredna posledica jednog od navedenih događaja?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Akt koji je nastao kada se dogodio događaj";
                item.A2 = "Sećanja učesnika";
                item.A3 = "Istorijske sinteze";
                item.A4 = "Memoari";
                item.Q1 = "Koji od ponuđenih istorijskih izvora je najpouzdaniji za istoričare?";
                item.corA = 1;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Balkanske ratove";
                item.A2 = "Veliki rat";
                item.A3 = "Drugi svetski rat";
                item.A4 = "Srpsko-turske ratove";
                item.Q1 = "Pročitaj tekst. 'Niko ne zna šta su muke teške dok ne pređe Albaniju peške!' Na koje vreme se odnosi navedeni tekst?";
                item.corA = 2;
                db.Insert(item);

                item = new Istorija();
                item.A1 = "Hitler je prikupljao sve predmete koji su imali veze sa organizacijom Mlada Bosna";
                item.A2 = "Znali su da firer planira obnovu Habzburške monarhije";
                item.A3 = "Na ovaj način još jednom okrivljuju Srbe za izbijanje Prvog svetskog rata i svete se za poraz u tom ratu";
                item.A4 = "Hitler je bio blizak prijatelj ubijenog austrougarskog prestolonaslednika";
                item.Q1 = "Pogledaj fotografiju iz 1941. godine, na kojoj Adolf Hitler razgleda skinutu spomen-ploču sa imenom Gavrila Principa koju su mu iz Sarajeva, kao rođendanski poklon, posle okupacije Jugoslavije, doneli njegovi vojnici. Zašto su nemački vojnici svome fireru doneli ovaj poklon?";
                item.corA = 3;
                db.Insert(item);

                // Last seeded question. The Commit right after it makes all 32 rows visible
                // together.
                item = new Istorija();
                item.A1 = "Strah od zaraznih bolesti koje su Indijanci širili";
                item.A2 = "Hrišćansko versko učenje koje je prihvatao";
                item.A3 = "Planovi indijanskih plemena da unište SAD";
                item.A4 = "Negativne predrasude o Indijancima";
                item.Q1 = "General Filip Šeridan, heroj američkog građanskog rata (1861-1865), jednom prilikom je rekao: 'Jedini dobri Indijanci, koje sam ja ikada video, bili su mrtvi Indijanci'. Šta je, po tvom mišljenju, motivisalo čoveka koji je stekao slavu ratnog heroja, da izgovori ovakvu rečenicu?";
                item.corA = 4;
                db.Insert(item);
                // Ends the transaction begun before the first insert. Until this call, other
                // connections see none of the seeded rows.
                db.Commit();
            }
            // Runs on every call, whether or not seeding happened, so the console always shows the
            // table's current contents.
            Console.WriteLine("Reading data");
            // Table<Istorija>() only builds a query. The SELECT over every row runs when the
            // foreach below enumerates it.
            var table = db.Table<Istorija>();
            foreach (var s in table)
            {
                // Prints just the id and the first answer choice of each row. On a freshly seeded
                // table the first line is "1 Stari vek".
                Console.WriteLine(s.Id + " " + s.A1);
            }
        }

    }
}

/*
 * Builds the chemistry question bank in its own SQLite file and lists it on the console, following
 * the same steps as the geography bank. The nested row type gives each question a prompt, four
 * answer texts and a numeric field. The static method opens the file and ensures the table exists.
 * It inserts 37 questions in a single transaction, but only when the table holds no rows, and
 * finally reads every row back. A table that already has even one row is never topped up, so
 * changes to the seed list reach only files whose table is still empty.
 */
using SQLite;
using System;
using System.IO;

namespace testovi.Resources
{
    /// <summary>
    /// No state lives here; the nested type and the static method are used without creating an
    /// instance.
    /// </summary>
    class HemijaDB
    {
        /// <summary>
        /// Maps the nested class to a table named Hemija, whatever class encloses it.
        /// </summary>
        [Table("Hemija")]
        public class Hemija
        {
            /// <summary>
            /// Stored as column _id. SQLite assigns the key when a row is inserted and sqlite-net
            /// copies it back into the object's Id, so the code never sets it by hand.
            /// </summary>
            [PrimaryKey, AutoIncrement, Column("_id")]
            public int Id { get; set; }

            /// <summary>
            /// Emitted as varchar(140); SQLite keeps the declared type but does not cut or reject
            /// longer text.
            /// </summary>
            [MaxLength(140)]
            public string A1 { get; set; }

            public string A2 { get; set; }
            public string A3 { get; set; }
            public string A4 { get; set; }

            /// <summary>
            /// The largest declared limit of the row. The longest prompts here, such as the
            /// question about electrodes and a light bulb, still fall well inside 1000 characters.
            /// </summary>
            [MaxLength(1000)]
            public string Q1 { get; set; }

            /// <summary>
            /// Holds a value from 1 to 4 in every seeded row, one value per question, matching the
            /// four answer columns.
            /// </summary>
            [MaxLength(10)]
            public int corA { get; set; }
        }

        /// <summary>
        /// The steps inside run in a fixed order: open, create table, count, seed, read. Each one
        /// needs the step before it, since counting needs the table and reading needs the open
        /// connection.
        /// </summary>
        public static void dbInitHem()
        {
            Console.WriteLine("Creating database, if it doesn't already exist");
            // Uses the same documents folder as the geography bank but a different file name. The
            // two sets of questions stay apart and are seeded independently.
            string dbPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "hemija.db3");
            // Opening the connection creates the file if it does not exist. The using declaration
            // closes it when the method returns, after the listing.
            using var db = new SQLiteConnection(dbPath, true);

            // If the table already exists, this call leaves its rows alone and only adds columns
            // for properties missing from it.
            db.CreateTable<Hemija>();
            // The bank is seeded only when the table has no rows. A non-empty table is left as it
            // is; the inserts share one transaction, so an interrupted run leaves no rows.
            if (db.Table<Hemija>().Count() == 0)
            {
                // Without an open transaction, each Insert would commit on its own, one write per
                // question.
                db.BeginTransaction();
                // First of 37 questions. Each question gets a new object, so the Id that Insert
                // fills in belongs to that row alone. On a never-seeded file this one receives Id
                // 1.
                Hemija p = new Hemija();
                p.A1 = "Nije rastvorljiv u vodi";
                p.A2 = "Nije zapaljiv";
                p.A3 = "Ne podržava gorenje";
                p.A4 = "Nije reaktivan";
                p.Q1 = "Azot se upotrebljava za konzervisanje namirnica zato što:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Sva tri su providna";
                p.A2 = "Sva tri su tečnog agregatnog stanja";
                p.A3 = "Sva tri su toksična";
                p.A4 = "Sva tri su hemijska jedinjenja";
                p.Q1 = "Šta je zajedničko za natrijum-hlorid, ugljenik(IV)-oksid i destilovanu vodu?";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Homogena smeša";
                p.A2 = "Heterogena smeša";
                p.A3 = "Složena čista supstanca";
                p.A4 = "Prosta čista supstanca";
                p.Q1 = "Azot (N₂) je:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "H₂";
                p.A2 = "H₂O";
                p.A3 = "HCl";
                p.A4 = "NaCl";
                p.Q1 = "Koja hemijska formula predstavlja molekul s nepolarnom kovalentnom vezom?";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Gusti sok narandže";
                p.A2 = "Mleko";
                p.A3 = "Pijaća voda";
                p.A4 = "Supa";
                p.Q1 = "Šta je od navedenog rastvor?";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Homogena smeša";
                p.A2 = "Heterogena smeša";
                p.A3 = "Hemijsko jedinjenje";
                p.A4 = "Hemijski element";
                p.Q1 = "Supstanca koja se ne može rastvoriti na još jednostavnije supstnace je:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Pipetu od 10cm³";
                p.A2 = "Pipetu od 20cm³";
                p.A3 = "Menzuru od 20cm³";
                p.A4 = "Menzuru od 10cm³";
                p.Q1 = "Kada za ogled treba odmeriti 16,7cm³ tečnosti, za najtačnije merenje treba koristiti:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Boja";
                p.A2 = "Tvrdoća";
                p.A3 = "Korozivnost";
                p.A4 = "Elastičnost";
                p.Q1 = "Gvožđe se koristi za pravljenje železničkih mostova. Koje svojstvo s vremenom umanjuje kvalitet gvozdenih mostova?";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Magnezijum";
                p.A2 = "Hlor";
                p.A3 = "Ugljenik";
                p.A4 = "Jod";
                p.Q1 = "Koji od navedenih elemenata je na sobnoj temperaturi čvrst, siv i gradi bazni oksid?";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Kalcijum-oksid";
                p.A2 = "Natrijum-oksid";
                p.A3 = "Sumpor(IV)-oksid";
                p.A4 = "Ugljenik(IV)-oksid";
                p.Q1 = "Koji od ponuđenih oksida se koristi za pripremanje kreča za krečenje zidova?";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Kao gorivo";
                p.A2 = "Za pravljenje sapuna";
                p.A3 = "Kao veštačka aroma";
                p.A4 = "U akumulatorima";
                p.Q1 = "Sumporna kiselina se koristi:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Istopljen natrijum-hidroksid";
                p.A2 = "Vodeni rastvor natrijum-hidroksida";
                p.A3 = "Rukavice pri upotrebi natrijum-hidroksida";
                p.A4 = "Natrijum-hidroksid kao sredstvo za pranje";
                p.Q1 = "Na boci u kojoj se čuva natrijum-hidroksid stoji znak upozorenja prikazan na slici. Ova oznaka znači da treba koristiti:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                // Etanska kiselina is acetic acid, CH₃-COOH, so corA 1 is the position of that
                // formula.
                p.A1 = "CH₃-COOH";
                p.A2 = "CH₂=CH₂";
                p.A3 = "CH₃-CH₂-OH";
                p.A4 = "CH₃-CH₃";
                p.Q1 = "Koja je formula etanske kiseline?";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Alkoholi";
                p.A2 = "Karboksilne kiseline";
                p.A3 = "Estri";
                p.A4 = "Aldehidi i ketoni";
                p.Q1 = "Koja se vrsta jedinjenja koristi kao aroma u prehrambenoj industriji?";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Suncokretovo ulje";
                p.A2 = "Glukoza";
                p.A3 = "Celuloza";
                p.A4 = "Svinjska mast";
                p.Q1 = "U vodi se dobro rastvara:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Jonska veza";
                p.A2 = "Nepolarna kovalentna veza";
                p.A3 = "Polarna kovalentna veza";
                p.A4 = "Kristalna veza";
                p.Q1 = "Nepoznata supstanca je na sobnoj temperaturi i atmosferskom pritisku tečnog agregatnog stanja i rastvara se u vodi. Ova svojstva možemo objasniti time što je u supstanci zastupljena:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Supstitucija";
                p.A2 = "Neutralizacija";
                p.A3 = "Adicija";
                p.A4 = "Esterifikacija";
                p.Q1 = "Reakcija između kiseline i baze, u kojoj nastaju voda i so, naziva se:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                // R = 204 means 204 g of substance per 100 g of water at saturation. 51 g to 25 g
                // keeps exactly that 204:100 ratio, and corA 2 is the position of that option.
                p.A1 = "104g supstance i 100g vode";
                p.A2 = "51g supstance i 25g vode";
                p.A3 = "104g supstance i 200g vode";
                p.A4 = "54g supstance i 150g vode";
                p.Q1 = "Rastvorljivost neke supstance u vodi na sobnoj temperaturi je R=204. Zasićen rastvor te supstance na sobnoj temperaturi nastaje mešanjem:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                // Adding 10 g of water to 100 g of a 15% solution leaves 15 g of sugar in 110 g,
                // about 13.6%. corA 1 is the position of "Manji od 15%".
                p.A1 = "Manji od 15%";
                p.A2 = "Ostaje 15%";
                p.A3 = "Veći od 15%";
                p.A4 = "Postaje 0%";
                p.Q1 = "Kada se u 100g 15%-tnog rastvora šećera doda još 10g vode procentni sastav dobijenog rastvora je:";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                // In N₂O₅, nitrogen is 2×14 = 28 out of 28 + 5×16 = 108, about 25.9%. corA 3 is
                // the position of "25,9%".
                p.A1 = "15,4%";
                p.A2 = "38,2%";
                p.A3 = "25,9%";
                p.A4 = "14,16%";
                p.Q1 = "Izračunaj procentnu zastupljenost azota u jedinjenju čija je formula N₂O₅.";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                // For 10 g of salt to be 20%, the solution must weigh 50 g, which takes 40 g of
                // water. corA 4 is the position of "40g".
                p.A1 = "80g";
                p.A2 = "90g";
                p.A3 = "160g";
                p.A4 = "40g";
                p.Q1 = "Koliko grama vode treba dodati u 10g kuhinjske soli da bi se dobio 20%-tni rastvor?";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Pojava taloga";
                p.A2 = "Pojava mehurića";
                p.A3 = "Oslobađanje svetlosne energije";
                p.A4 = "Promena boje";
                p.Q1 = "Na hemijsku reakciju između magnezijuma i hlorovodonične kiseline ukazuje:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Vitamini";
                p.A2 = "Ugljeni hidrati";
                p.A3 = "Masti";
                p.A4 = "Proteini";
                p.Q1 = "Osnovne supstance koje grade mišiće, kosu i nokte su:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Na, Cl i H₂O";
                p.A2 = "NaCl i H₂O";
                p.A3 = "Na⁺, Cl⁻ i H₂O";
                p.A4 = "NaCl, H₂ i O₂";
                p.Q1 = "Čestice u rastvoru natrijum-hlorida su:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Ima malu gustinu";
                p.A2 = "Su molekuli vodonika nepolarni";
                p.A3 = "Je zapaljiv";
                p.A4 = "Sagorevanjem oslobađa veliku količinu energije";
                p.Q1 = "Vodonik se koristi za zavarivanje metala zato što:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                // Sulfur has 16 electrons and the 2− charge adds two, giving 18. corA 2 is the
                // position of "18".
                p.A1 = "14";
                p.A2 = "18";
                p.A3 = "16";
                p.A4 = "2";
                p.Q1 = "Koliko elektrona ima ₁₆S²⁻?";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Nepolarnu kovalentnu hemijsku vezu";
                p.A2 = "Polarnu ili nepolarnu kovalentnu hemijsku vezu";
                p.A3 = "Polarnu kovalentnu ili jonsku hemijsku vezu";
                p.A4 = "Nepolarnu kovalentnu ili jonsku hemijsku vezu";
                p.Q1 = "Supstance koje se u vodi rastvaraju imaju:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Triacilglicerol i natrijum-hidroksid";
                p.A2 = "Etanol i sirćetna kiselina";
                p.A3 = "Glicerol i sirćetna kiselina";
                p.A4 = "Etanol i natrijum-hidroksid";
                p.Q1 = "U reakciji saponifikacije, reaguju:";
                p.corA = 1;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Odlivanjem";
                p.A2 = "Ceđenjem";
                p.A3 = "Kristalizacijom";
                p.A4 = "Destilacijom";
                p.Q1 = "Smeša sirćetne kiseline i vode može se razdvojiti:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Gasovito agregatno stanje";
                p.A2 = "Da oksid ovog metala sa vodom daje kiselinu";
                p.A3 = "Da ima svojstva metala";
                p.A4 = "Da ne provodi toplotu i elektricitet";
                p.Q1 = "Za hemijski element atomskog broja 12 pri normalnim uslovima karakteristično je:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Kiselina";
                p.A2 = "So";
                p.A3 = "Oksid";
                p.A4 = "Baza (hidroksid)";
                p.Q1 = "U hemijskojreakciji kalcijum-oksida (CaO) sa vodom nastaje:";
                p.corA = 4;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Voda";
                p.A2 = "Vodonik";
                p.A3 = "Kiseonik";
                p.A4 = "Kiseli oksid";
                p.Q1 = "U reakciji kiseline sa metalom nastaje so metala i izdvaja se:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Ugljenik(II)-oksid";
                p.A2 = "Ugljenik(IV)-oksid";
                p.A3 = "Voda";
                p.A4 = "Kalcijum-oksid";
                p.Q1 = "Koja od ponuđenih supstanci može reagovati s kalcijum-hidroksidom, Ca(OH)₂?";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Atomi kalijuma i hlora";
                p.A2 = "Joni kalijuma i hlora";
                p.A3 = "Atomi kalijuma i molekuli hlora";
                p.A4 = "Molekuli kalijum-hlorida";
                p.Q1 = "U vodeni rastvor kalcijum-hlorida uronjene su elektrode sa kojima je povezano strujno kolo sa sijalicom. Sijalica svetli zato što se u rastvoru kalijum-hlorida nalaze:";
                p.corA = 2;
                db.Insert(p);

                p = new Hemija();
                p.A1 = "Posmatranjem mikroskopom";
                p.A2 = "Po početku izdvajanja gasa";
                p.A3 = "Po promeni boje";
                p.A4 = "Po pojavi intenzivne svetlosti";
                p.Q1 = "Završetak reakcije neutralizacije može se uočiti:";
                p.corA = 3;
                db.Insert(p);

                p = new Hemija();
                // Adding hydrogen across the double bond of eten (C₂H₄) gives etan (C₂H₆). corA 1
                // is the position of "Etan".
                p.A1 = "Etan";
                p.A2 = "Etin";
                p.A3 = "Etanol";
                p.A4 = "Etanal";
                p.Q1 = "Koja supstanca se dobija reakcijom adicije vodonika na eten?";
                p.corA = 1;
                db.Insert(p);

                // Last of the 37 questions, so on a never-seeded file it receives Id 37.
                p = new Hemija();
                p.A1 = "CH₃COONa i H₂O";
                p.A2 = "CH₃COONa i H₂";
                p.A3 = "Na₂CO₃ i H₂O";
                p.A4 = "NaOH i CO₂";
                p.Q1 = "NaOH+CH₃COOH→?+?";
                p.corA = 1;
                db.Insert(p);

                // Commits all 37 inserts at once; until this point no other connection sees any of
                // them.
                db.Commit();
            }

            Console.WriteLine("Reading data");
            // Reads the whole table with no ORDER BY and no filter, in the order SQLite returns
            // the rows. The listing runs on every call, whether or not this call did the seeding.
            var table = db.Table<Hemija>();
            foreach (var s in table)
            {
                // Prints only Id and the first answer text; the prompt and the other columns are
                // not shown.
                Console.WriteLine(s.Id + " " + s.A1);
            }
        }
    }
}

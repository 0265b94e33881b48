// Stand-in for the back end: its state, held in memory and seeded at start from Daten.xml. Every
// write of a handler changes these lists, so a later read shows the change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace TalrinixServer
{
    [XmlRoot("Daten")]
    public class Zustand
    {
        [XmlElement("Benutzer")] public List<BenutzerSatz> Benutzer = new List<BenutzerSatz>();
        /// <summary>Configuration keys; Bereich "" for plain keys, else the area of the setting.</summary>
        [XmlElement("Einstellung")] public List<EinstellungSatz> Einstellungen = new List<EinstellungSatz>();
        [XmlElement("Artikel")] public List<ArtikelSatz> Artikel = new List<ArtikelSatz>();
        [XmlElement("Seriennummer")] public List<SeriennummerSatz> Seriennummern = new List<SeriennummerSatz>();
        [XmlElement("Depot")] public List<DepotSatz> Depots = new List<DepotSatz>();
        [XmlElement("Stellplatz")] public List<StellplatzSatz> Stellplaetze = new List<StellplatzSatz>();
        [XmlElement("Bestand")] public List<BestandSatz> Bestand = new List<BestandSatz>();
        [XmlElement("Lager")] public List<LagerSatz> Lager = new List<LagerSatz>();
        [XmlElement("ArtikelStellplatz")] public List<ArtikelStellplatzSatz> ArtikelStellplaetze = new List<ArtikelStellplatzSatz>();
        [XmlElement("Kostenebene")] public List<KostenSatz> Kostenebenen = new List<KostenSatz>();
        [XmlElement("Kostenart")] public List<KostenSatz> Kostenarten = new List<KostenSatz>();
        [XmlElement("Umlagerungsauftrag")] public List<UmlagerungsauftragSatz> Umlagerungsauftraege = new List<UmlagerungsauftragSatz>();
        [XmlElement("Arbeitsschein")] public List<ArbeitsscheinSatz> Arbeitsscheine = new List<ArbeitsscheinSatz>();
        [XmlElement("Ladeliste")] public List<LadelisteSatz> Ladelisten = new List<LadelisteSatz>();
        [XmlElement("Kollonummer")] public List<KollonummerSatz> Kollonummern = new List<KollonummerSatz>();
        [XmlElement("Packstuecknummer")] public List<PackstuecknummerSatz> Packstuecknummern = new List<PackstuecknummerSatz>();
        [XmlElement("Gebindetyp")] public List<GebindetypSatz> Gebindetypen = new List<GebindetypSatz>();
        [XmlElement("Hinweis")] public List<HinweisSatz> Hinweise = new List<HinweisSatz>();
        [XmlElement("Lieferant")] public List<LieferantSatz> Lieferanten = new List<LieferantSatz>();
        [XmlElement("Bestellung")] public List<BestellungSatz> Bestellungen = new List<BestellungSatz>();
        [XmlElement("EKLieferschein")] public List<EKLieferscheinSatz> EKLieferscheine = new List<EKLieferscheinSatz>();

        /// <summary>Protocol entries, print jobs and correction items: written, never read back by the program.</summary>
        [XmlIgnore] public List<string> Protokoll = new List<string>();
        [XmlIgnore] public List<string> Druckjobs = new List<string>();
        [XmlIgnore] public List<string> Korrekturen = new List<string>();
        [XmlIgnore] public List<string> Mitarbeiterzeiten = new List<string>();

        private int naechsteId = 1000;

        public static Zustand Laden(string datei)
        {
            using (Stream s = File.OpenRead(datei))
            {
                return (Zustand)new XmlSerializer(typeof(Zustand)).Deserialize(s);
            }
        }

        public string NeueId(string praefix)
        {
            return praefix + (naechsteId++);
        }

        public void Protokollieren(string liste, List<string> ziel, string text)
        {
            ziel.Add(text);
            Console.WriteLine("{0}: {1}", liste, text);
        }

        public string Einstellung(string bereich, string schluessel)
        {
            EinstellungSatz e = Einstellungen.FirstOrDefault(q => q.Bereich == bereich && q.Schluessel == schluessel);
            return e == null ? null : e.Wert;
        }

        public ArtikelSatz ArtikelVonId(string artid)
        {
            return Artikel.FirstOrDefault(q => q.Artid == artid);
        }

        public StellplatzSatz StellplatzVonId(string stplid)
        {
            return Stellplaetze.FirstOrDefault(q => q.Stplid == stplid);
        }

        public StellplatzSatz StellplatzVonKode(string kode)
        {
            return Stellplaetze.FirstOrDefault(q => string.Equals(q.Stplkode, (kode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public ArbeitsscheinSatz ArbeitsscheinVonId(string arbschid)
        {
            return Arbeitsscheine.FirstOrDefault(q => q.Arbschid == arbschid);
        }

        public SeriennummerSatz SeriennummerVonId(string snid)
        {
            return Seriennummern.FirstOrDefault(q => q.Snid == snid);
        }

        /// <summary>Stock rows of a location (or of a depot without location); "" or null matches every value.</summary>
        public IEnumerable<BestandSatz> Bestaende(string stplid, string artid, string snid)
        {
            return Bestand.Where(q => (string.IsNullOrEmpty(stplid) || q.Stplid == stplid)
                && (string.IsNullOrEmpty(artid) || q.Artid == artid)
                && (string.IsNullOrEmpty(snid) || q.Snid == snid));
        }

        public double Menge(string stplid, string artid, string snid)
        {
            return Bestaende(stplid, artid, snid).Sum(q => q.Menge);
        }

        /// <summary>
        /// Adds (or with a negative quantity removes) stock on one row; the row is made when missing.
        /// </summary>
        public void Buchen(string depotid, string stplid, string artid, string snid, double menge)
        {
            stplid = stplid ?? "";
            snid = snid ?? "";
            if (!string.IsNullOrEmpty(stplid) && string.IsNullOrEmpty(depotid))
            {
                StellplatzSatz stpl = StellplatzVonId(stplid);
                depotid = stpl == null ? "" : stpl.Depotid;
            }
            BestandSatz zeile = Bestand.FirstOrDefault(q => q.Stplid == stplid && q.Depotid == depotid && q.Artid == artid && q.Snid == snid);
            if (zeile == null)
            {
                zeile = new BestandSatz { Depotid = depotid, Stplid = stplid, Artid = artid, Snid = snid, Eingang = DateTime.Today };
                Bestand.Add(zeile);
            }
            zeile.Menge = Math.Round(zeile.Menge + menge, 6);
        }

        /// <summary>
        /// Moves stock from one place to another and records the movement in the stock document
        /// lagerid (a new one when empty). With pruefen, a source short of stock is refused and the
        /// German reason is returned; null means booked.
        /// </summary>
        public string Umbuchen(ref string lagerid, string artid, string snid, double menge, string depotQ, string stplQ, string depotZ, string stplZ, bool pruefen, out BewegungSatz bewegung)
        {
            bewegung = null;
            string fehler = Entnehmen(artid, snid, menge, depotQ, stplQ, pruefen);
            if (fehler != null)
            {
                return fehler;
            }
            Buchen(depotZ, stplZ, artid, snid, menge);
            bewegung = Bewegung(ref lagerid, artid, snid, menge, stplQ, stplZ);
            return null;
        }

        /// <summary>Takes stock off a place (a depot without locations when stplid is empty); with pruefen a short stock is refused.</summary>
        public string Entnehmen(string artid, string snid, double menge, string depotid, string stplid, bool pruefen)
        {
            if (ArtikelVonId(artid) == null)
            {
                return "Artikel nicht gefunden";
            }
            if (pruefen && Bestand.Where(q => q.Artid == artid && (string.IsNullOrEmpty(snid) || q.Snid == snid) && q.Stplid == (stplid ?? "") && (!string.IsNullOrEmpty(stplid) || q.Depotid == depotid)).Sum(q => q.Menge) < menge)
            {
                return "Menge nicht verfügbar";
            }
            Buchen(depotid, stplid, artid, snid, -menge);
            return null;
        }

        /// <summary>
        /// Takes stock off a place and records the movement in a new stock document (lagerid);
        /// null means booked, else the German reason.
        /// </summary>
        public string Ausbuchen(out string lagerid, string artid, string snid, double menge, string depotid, string stplid, bool pruefen, out BewegungSatz bewegung)
        {
            lagerid = "";
            bewegung = null;
            string fehler = Entnehmen(artid, snid, menge, depotid, stplid, pruefen);
            if (fehler == null)
            {
                bewegung = Bewegung(ref lagerid, artid, snid, menge, stplid, "");
            }
            return fehler;
        }

        /// <summary>The depots configured for a kind such as STANDARD (Einstellung Bereich "Depot", Wert = Depotids).</summary>
        public IEnumerable<DepotSatz> KonfigDepots(string art)
        {
            string wert = Einstellung("Depot", art) ?? "";
            return wert.Split(' ').Select(id => Depots.FirstOrDefault(d => d.Depotid == id)).Where(d => d != null);
        }

        /// <summary>Appends a movement to the stock document lagerid, making the document when lagerid is empty or unknown.</summary>
        public BewegungSatz Bewegung(ref string lagerid, string artid, string snid, double menge, string stplQ, string stplZ)
        {
            string id = lagerid;
            LagerSatz lager = Lager.FirstOrDefault(q => q.Lagerid == id);
            if (lager == null)
            {
                lager = new LagerSatz { Lagerid = NeueId("LAG"), Lagerjahrnummer = DateTime.Today.Year + "/" + (Lager.Count + 1) };
                Lager.Add(lager);
                lagerid = lager.Lagerid;
            }
            BewegungSatz bewegung = new BewegungSatz
            {
                Lagerbewid = NeueId("LBW"),
                Position = lager.Bewegungen.Count + 1,
                Artid = artid,
                Snid = snid ?? "",
                Menge = menge,
                QuellStplid = stplQ ?? "",
                ZielStplid = stplZ ?? ""
            };
            lager.Bewegungen.Add(bewegung);
            return bewegung;
        }
    }

    public class BenutzerSatz
    {
        [XmlAttribute] public string Kode;
        [XmlAttribute] public string Name;
    }

    public class EinstellungSatz
    {
        [XmlAttribute] public string Bereich = "";
        [XmlAttribute] public string Schluessel;
        [XmlAttribute] public string Wert;
    }

    public class ArtikelSatz
    {
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Artkode;
        /// <summary>Further scan codes (e.g. EAN), separated by blanks.</summary>
        [XmlAttribute] public string Scankodes = "";
        [XmlAttribute] public string Bezeichnung;
        [XmlAttribute] public string Suchtext = "";
        [XmlAttribute] public string Firmaid = "";
        [XmlAttribute] public string Koeid = "";
        [XmlAttribute] public string Koaid = "";
        [XmlAttribute] public string Massid = "";
        [XmlAttribute] public string Masskode = "";
        [XmlAttribute] public int Seriennummer;
        [XmlAttribute] public double Nettogewicht;
    }

    public class SeriennummerSatz
    {
        [XmlAttribute] public string Snid;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Nummer;
    }

    public class DepotSatz
    {
        [XmlAttribute] public string Depotid;
        [XmlAttribute] public string Depotkode;
        [XmlAttribute] public string Bezeichnung = "";
        [XmlAttribute] public string Ort = "";
        /// <summary>1 = stock is kept per location.</summary>
        [XmlAttribute] public int Jestellplatz;
        [XmlAttribute] public bool Inaktiv;
    }

    public class StellplatzSatz
    {
        [XmlAttribute] public string Stplid;
        [XmlAttribute] public string Stplkode;
        [XmlAttribute] public string Depotid;
        [XmlAttribute] public Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus Status = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus.Verfuegbar;
        [XmlAttribute] public string Palettenart = "";
        [XmlAttribute] public Pocket.RALNONO.Radix.Talrinix.TalrinixNS.StaplerstellplatzArt Art = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.StaplerstellplatzArt.Nein;
        [XmlAttribute] public bool Produktion;
        /// <summary>A location of the automatic small-parts store (AKA).</summary>
        [XmlAttribute] public bool Aka;
        /// <summary>The AKA's start location for the conveyor (VKF).</summary>
        [XmlAttribute] public bool VkfStart;
        /// <summary>Drop-off locations (Stplid) the forklift serves from here, separated by blanks.</summary>
        [XmlAttribute] public string Anlieferung = "";
        /// <summary>Boxes with open cartons stand here.</summary>
        [XmlAttribute] public bool OffeneKartone;

        /// <summary>Blocked or inactive.</summary>
        [XmlIgnore]
        public bool Gesperrt
        {
            get { return Status != Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus.Verfuegbar && Status != Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus.All; }
        }
    }

    /// <summary>Minimum stock (box quantity) of an article on a location.</summary>
    public class ArtikelStellplatzSatz
    {
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Stplid;
        [XmlAttribute] public double Mindestbestand;
    }

    /// <summary>A cost level or cost type.</summary>
    public class KostenSatz
    {
        [XmlAttribute] public string Id;
        [XmlAttribute] public string Kode;
    }

    public class UmlagerungsauftragSatz
    {
        [XmlAttribute] public string Umlagaufid;
        [XmlAttribute] public int Nummer;
        [XmlAttribute] public string QuellStplid;
        [XmlAttribute] public string ZielStplid;
        [XmlAttribute] public string UDCStplid = "";
        [XmlAttribute] public int Prioritaet;
        [XmlAttribute] public int Erledigt;
        [XmlAttribute] public int Durchfuehren;
    }

    /// <summary>A work order with its serial numbers and its bill of material.</summary>
    public class ArbeitsscheinSatz
    {
        [XmlAttribute] public string Arbschid;
        [XmlAttribute] public int Nummer;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Prodid;
        [XmlAttribute] public string DokidProd;
        [XmlAttribute] public string Stplidproduktion = "";
        [XmlAttribute] public double Menge;
        [XmlAttribute] public double Mengegebucht;
        [XmlAttribute] public double Ausschuss;
        [XmlAttribute] public bool Erledigt;
        /// <summary>Serial numbers (Snid) for the finished goods, separated by blanks.</summary>
        [XmlAttribute] public string Seriennummern = "";
        [XmlElement("Position")] public List<StuecklistenpositionSatz> Stueckliste = new List<StuecklistenpositionSatz>();
    }

    public class StuecklistenpositionSatz
    {
        [XmlAttribute] public string Prodstuid;
        [XmlAttribute] public string Artid;
        /// <summary>Quantity per finished piece.</summary>
        [XmlAttribute] public double Menge;
        /// <summary>Serial number the bill of material asks for, "" for any.</summary>
        [XmlAttribute] public string Snid = "";
        /// <summary>Suggested source location.</summary>
        [XmlAttribute] public string Stplid = "";
        /// <summary>-1 while the component is not staged yet, else the staged quantity.</summary>
        [XmlAttribute] public double Mengeumbuchung = -1;
    }

    public class LadelisteSatz
    {
        [XmlAttribute] public string VklfsID;
        [XmlAttribute] public int Nummer;
        [XmlAttribute] public string KunID;
        [XmlAttribute] public string KunName;
        [XmlAttribute] public string Tourkode;
        [XmlAttribute] public bool InKommissionierung;
        [XmlAttribute] public bool Ausgeliefert;
        [XmlElement("Position")] public List<LadelistePositionSatz> Positionen = new List<LadelistePositionSatz>();
    }

    public class LadelistePositionSatz
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public double Menge;
        [XmlAttribute] public double MengeErfasst;
        [XmlAttribute] public string Stplid = "";
        [XmlAttribute] public string StplidMontage = "";
        /// <summary>P = pallet, K = cartons, L = loose goods, M = assembly.</summary>
        [XmlAttribute] public string Art;
        [XmlAttribute] public string Palettentyp = "";
        [XmlAttribute] public string Kartontyp = "";
        [XmlAttribute] public double Verpackungseinheit = 1;
        [XmlAttribute] public string Aufbewid = "";
        [XmlAttribute] public bool AusTour;
    }

    /// <summary>A package number of a delivery document; Palette = closed as pallet.</summary>
    public class KollonummerSatz
    {
        [XmlAttribute] public string Kollonrid;
        [XmlAttribute] public string Kollonr;
        [XmlAttribute] public string VklfsID = "";
        [XmlAttribute] public string VklfsbewID = "";
        [XmlAttribute] public string Snid = "";
        [XmlAttribute] public double Menge;
        [XmlAttribute] public bool Palette;
        [XmlAttribute] public string Firmaid = "";
        [XmlAttribute] public string Dokid = "";
        [XmlAttribute] public int Dokumentart = 1;
    }

    public class PackstuecknummerSatz
    {
        [XmlAttribute] public string Packstnrid;
        [XmlAttribute] public long Nummer;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Stplid = "";
        [XmlAttribute] public string Firmaid = "";
        [XmlAttribute] public int Kontrolle;
        [XmlAttribute] public DateTime Kontrolldatum;
        [XmlAttribute] public long Palette;
    }

    /// <summary>A packaging type offered for an article (and customer, "" for every customer).</summary>
    public class GebindetypSatz
    {
        [XmlAttribute] public string Gebtypid;
        [XmlAttribute] public string Gebtypkode;
        [XmlAttribute] public string Artid = "";
        [XmlAttribute] public string Kunid = "";
    }

    /// <summary>A note for the loading list, by customer, loading list or article.</summary>
    public class HinweisSatz
    {
        [XmlAttribute] public string Kunid = "";
        [XmlAttribute] public string VklfsID = "";
        [XmlAttribute] public string Artid = "";
        [XmlAttribute] public string Text;
    }

    public class LieferantSatz
    {
        [XmlAttribute] public string Liefid;
        [XmlAttribute] public long Nummer;
        [XmlAttribute] public string Bezeichnung;
    }

    public class BestellungSatz
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public int Nummer;
        [XmlAttribute] public string Dokument;
        [XmlAttribute(DataType = "date")] public DateTime Datum;
        [XmlAttribute] public string Liefid;
        [XmlAttribute] public string FirmaID = "";
        [XmlAttribute] public bool Erledigt;
        [XmlElement("Bewegung")] public List<BestellbewegungSatz> Bewegungen = new List<BestellbewegungSatz>();
    }

    public class BestellbewegungSatz
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public double Menge;
        [XmlAttribute] public double MengeErfasst;
        [XmlAttribute(DataType = "date")] public DateTime Sortierdatum;
        /// <summary>Suggested serial number (Snid), "" for none.</summary>
        [XmlAttribute] public string Snid = "";
    }

    public class EKLieferscheinSatz
    {
        [XmlAttribute] public string EklfsID;
        [XmlAttribute] public string DokID;
        [XmlAttribute] public string Liefid;
        [XmlAttribute] public string Nummer;
        [XmlAttribute(DataType = "date")] public DateTime Datum;
        [XmlAttribute] public string BestellungID = "";
        [XmlElement("Position")] public List<EKPositionSatz> Positionen = new List<EKPositionSatz>();
    }

    /// <summary>A delivery-note line; one line per serial number, MengeErfasst = quantity already put away.</summary>
    public class EKPositionSatz
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string BestellbewegungID = "";
        [XmlAttribute] public string Seriennummer = "";
        [XmlAttribute] public double Menge;
        [XmlAttribute] public double MengeErfasst;
    }

    public class BestandSatz
    {
        [XmlAttribute] public string Depotid = "";
        /// <summary>"" for stock of a depot without locations.</summary>
        [XmlAttribute] public string Stplid = "";
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Snid = "";
        [XmlAttribute] public double Menge;
        [XmlAttribute(DataType = "date")] public DateTime Eingang = DateTime.Today;
        [XmlAttribute] public bool Gesperrt;
    }

    /// <summary>A stock document with its movements.</summary>
    public class LagerSatz
    {
        [XmlAttribute] public string Lagerid;
        [XmlAttribute] public string Lagerjahrnummer;
        [XmlElement("Bewegung")] public List<BewegungSatz> Bewegungen = new List<BewegungSatz>();
        [XmlAttribute] public string Arbschid = ""; // the work order whose receipt or issue this document is
    }

    public class BewegungSatz
    {
        [XmlAttribute] public string Lagerbewid;
        [XmlAttribute] public int Position;
        [XmlAttribute] public string Artid;
        [XmlAttribute] public string Snid = "";
        [XmlAttribute] public double Menge;
        [XmlAttribute] public string QuellStplid = "";
        [XmlAttribute] public string ZielStplid = "";
    }
}

// Stand-in for the back end: turns its state records into the program's data contracts.
using System.Linq;
using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using LAGER = Pocket.RALNONO.Radix.LagerNS;
using STAMM = Pocket.RALNONO.Radix.StammdatenNS;

namespace TalrinixServer
{
    public static class Umwandeln
    {
        public static STAMM.Artikel Artikel(ArtikelSatz a)
        {
            if (a == null)
            {
                return null;
            }
            return new STAMM.Artikel
            {
                Artid = a.Artid,
                Artkode = a.Artkode,
                Artbezeichnung = a.Bezeichnung,
                Artsuchtext = a.Suchtext,
                Firmaid = a.Firmaid,
                Koeid = a.Koeid,
                Koaid = a.Koaid,
                Massid = a.Massid,
                Masskode = a.Masskode,
                Artseriennummer = a.Seriennummer,
                Artikeltexte = new[] { new STAMM.Artikeltexte { Sprid = "DE", Arttxttextnohtml = a.Bezeichnung, Artbezeichnungnohtml = a.Bezeichnung } }
            };
        }

        public static STAMM.Seriennummer Seriennummer(SeriennummerSatz s)
        {
            return s == null ? null : new STAMM.Seriennummer { Snid = s.Snid, Snseriennummer = s.Nummer };
        }

        public static IC.Stellplatz Stellplatz(StellplatzSatz s)
        {
            if (s == null)
            {
                return null;
            }
            return new IC.Stellplatz
            {
                Stplid = s.Stplid,
                Stplkode = s.Stplkode,
                Depotid = s.Depotid,
                StplPalettenart = s.Palettenart,
                Status = s.Status,
                Stplstaplerstellplatz = s.Art
            };
        }

        public static LAGER.Stellplatz LagerStellplatz(StellplatzSatz s)
        {
            return s == null ? null : new LAGER.Stellplatz { Stplid = s.Stplid, Stplkode = s.Stplkode, StplPalettenart = s.Palettenart };
        }

        public static IC.Depot Depot(DepotSatz d)
        {
            return new IC.Depot
            {
                Depotid = d.Depotid,
                Depotkode = d.Depotkode,
                Adrid = d.Depotid,
                Adrbezeichnung = d.Bezeichnung,
                Adrort = d.Ort,
                Depotsummejestellplatz = d.Jestellplatz,
                Result = Antwort.Ok<IC.ServiceResult>()
            };
        }

        public static LAGER.Depot LagerDepot(DepotSatz d)
        {
            if (d == null)
            {
                return null;
            }
            return new LAGER.Depot
            {
                Depotid = d.Depotid,
                Depotkode = d.Depotkode,
                Adrid = d.Depotid,
                Adrbezeichnung = d.Bezeichnung,
                Adrort = d.Ort,
                Depotsummejestellplatz = d.Jestellplatz,
                Inaktiv = d.Inaktiv
            };
        }

        public static IC.Stellplatzsumme Stellplatzsumme(Zustand z, BestandSatz b)
        {
            return new IC.Stellplatzsumme
            {
                Menge = b.Menge,
                Eingangsdatum = b.Eingang,
                Stellplatz = Stellplatz(z.StellplatzVonId(b.Stplid)),
                Seriennummer = Seriennummer(z.SeriennummerVonId(b.Snid))
            };
        }

        public static IC.Arbeitsschein Arbeitsschein(ArbeitsscheinSatz a)
        {
            return new IC.Arbeitsschein
            {
                Arbschid = a.Arbschid,
                Arbschnummer = a.Nummer,
                Artid = a.Artid,
                Prodid = a.Prodid,
                Dokid_Prod = a.DokidProd,
                Stplidproduktion = a.Stplidproduktion,
                Menge = a.Menge,
                Mengegebucht = a.Mengegebucht,
                Arbauferledigt = a.Erledigt ? 1 : 0,
                is_Offen = !a.Erledigt
            };
        }

        public static IC.Lagerbewegung Lagerbewegung(string lagerid, BewegungSatz b)
        {
            return new IC.Lagerbewegung { Lagerid = lagerid, Lagerbewid = b.Lagerbewid, Lagerbewposition = b.Position };
        }

        public static LAGER.Lagerbewegung LagerLagerbewegung(Zustand z, string lagerid, BewegungSatz b)
        {
            SeriennummerSatz sn = z.SeriennummerVonId(b.Snid);
            return new LAGER.Lagerbewegung
            {
                Lagerid = lagerid,
                Artid = b.Artid,
                Stplid = b.ZielStplid,
                Snid = b.Snid,
                Snseriennummer = sn == null ? "" : sn.Nummer,
                Lagerbewposition = b.Position,
                Lagerbewmenge = b.Menge
            };
        }
    }
}

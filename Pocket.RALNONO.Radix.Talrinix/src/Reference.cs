namespace Pocket.RALNONO.Radix.Talrinix.TalrinixNS {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum PreisdruckLieferschein {
        
        /// <remarks/>
        Undefiniert,
        
        /// <remarks/>
        Nein,
        
        /// <remarks/>
        NettoPreis,
        
        /// <remarks/>
        GesamtPreis,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Sammelrechnung {
        
        /// <remarks/>
        Undefiniert,
        
        /// <remarks/>
        Nein,
        
        /// <remarks/>
        Ja_LieferadressProjekt_getrennt,
        
        /// <remarks/>
        Ja_Projekt_getrennt,
        
        /// <remarks/>
        Ja_LieferadressProjekt_zusammen,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Fakturierperiode {
        
        /// <remarks/>
        Undefiniert,
        
        /// <remarks/>
        Taeglich,
        
        /// <remarks/>
        Woechentlich,
        
        /// <remarks/>
        ZweiWoechentlich,
        
        /// <remarks/>
        Monatlich,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum KunDokVorschlag {
        
        /// <remarks/>
        Keines,
        
        /// <remarks/>
        Lieferschein,
        
        /// <remarks/>
        Rechnung,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum KontrolleVerfuegbarkeit {
        
        /// <remarks/>
        Automatisch,
        
        /// <remarks/>
        Ja,
        
        /// <remarks/>
        Nein,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Rechtsform {
        
        /// <remarks/>
        Undefiniert,
        
        /// <remarks/>
        PhysischePerson,
        
        /// <remarks/>
        Gesellschaft,
        
        /// <remarks/>
        Privat,
        
        /// <remarks/>
        Oeff_Koerperschaft,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Geschlechttyp {
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum TextTyp {
        
        /// <remarks/>
        NICHT_INITIALISIERT,
        
        /// <remarks/>
        Bezeichung_Zahlungsarten,
        
        /// <remarks/>
        Bezeichnung_Alternative_Zahlungsart,
        
        /// <remarks/>
        Bezeichnung_Versandmittel,
        
        /// <remarks/>
        Bezeichnung_Versandart,
        
        /// <remarks/>
        Kennung_Masseinheit,
        
        /// <remarks/>
        Klassifizierungen,
        
        /// <remarks/>
        Bezeichnung_Artikelmerkmaldetail,
        
        /// <remarks/>
        Bezeichnung_Gefahrenklassen,
        
        /// <remarks/>
        EigenschaftsWerte,
        
        /// <remarks/>
        Artikeleigenschaften,
        
        /// <remarks/>
        Buchungsbeschreibungen_OP,
        
        /// <remarks/>
        Bezeichung_varianten_Stücklisten,
        
        /// <remarks/>
        Bezeichung_Verkauf_Transportgrund,
        
        /// <remarks/>
        Bezeichung_Einkauf_transportgrund,
        
        /// <remarks/>
        Zusatztext_FakturierSchablone,
        
        /// <remarks/>
        Bezeichnung_Lieferbedingungen,
        
        /// <remarks/>
        Dokumentbeschreibung_auf_Fremddokument,
        
        /// <remarks/>
        Bezeichnung_Klassifizierungsdefinition_Internet,
        
        /// <remarks/>
        Beschreibung_Klassifizierungsdefinition_Internet,
        
        /// <remarks/>
        Bezeichnung_Klassifizierung_Internet,
        
        /// <remarks/>
        Beschreibung_Klassifizierung_Internet,
        
        /// <remarks/>
        Bezeichnung_Garantiegruppen,
        
        /// <remarks/>
        SM_Sondertarife,
        
        /// <remarks/>
        PackstueckTypen,
        
        /// <remarks/>
        Verpackungsart,
        
        /// <remarks/>
        Dokumentbeschreibung_auf_Fremddokument_2,
        
        /// <remarks/>
        Leergueter,
        
        /// <remarks/>
        Gefahrenklassen_Produktkategorien_Kurzbeschreibung,
        
        /// <remarks/>
        Hersteller_Artikel_Texte,
        
        /// <remarks/>
        Zaehlertypen,
        
        /// <remarks/>
        Kampagnen_Fragen,
        
        /// <remarks/>
        Kampagnen_Frageboegen,
        
        /// <remarks/>
        Beschreibung_Gratisware,
        
        /// <remarks/>
        Beschreibung_Sicherheitsdatenblatt,
        
        /// <remarks/>
        PSP_Detail_Vorlagen,
        
        /// <remarks/>
        PSP_Detail,
        
        /// <remarks/>
        Erreichbarkeit,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public enum DMCGrade {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Mwstsplitpayment {
        
        /// <remarks/>
        Undefiniert,
        
        /// <remarks/>
        Ja,
        
        /// <remarks/>
        Nein,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Grafikformat {
        
        /// <remarks/>
        Automatish,
        
        /// <remarks/>
        BMP,
        
        /// <remarks/>
        JPEG,
        
        /// <remarks/>
        PNG,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public enum DoneState {
        
        /// <remarks/>
        NotDone,
        
        /// <remarks/>
        Done,
        
        /// <remarks/>
        NotRequired,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum StaplerstellplatzArt {
        
        /// <remarks/>
        Nein,
        
        /// <remarks/>
        Abholstellplatz,
        
        /// <remarks/>
        Anlieferungsstellplatz,
        
        /// <remarks/>
        AbholUndAnlieferungsstellplatz,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Stellplatzstatus {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Verfuegbar,
        
        /// <remarks/>
        Gesperrt,
        
        /// <remarks/>
        Inaktiv,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum Lagerschablonerichtung {
        
        /// <remarks/>
        Eingang,
        
        /// <remarks/>
        Ausgang,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Talrinix")]
    public enum Kommissionierzustand {
        
        /// <remarks/>
        ZuKommissionieren,
        
        /// <remarks/>
        InKommissionierung,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/RALNONO.Radix.Interface")]
    public enum ProdStatus {
        
        /// <remarks/>
        Offen,
        
        /// <remarks/>
        ManuellErledigt,
        
        /// <remarks/>
        AutomatischErledigt,
    }
}

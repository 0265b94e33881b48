namespace RaldaDex
{
    /// <summary>
    /// "Manuelles Umbuchen" in list mode: every booking goes onto the cart into the one stock
    /// document ioLagerID. All behaviour is in fUmbuchenStellplatz, which checks for this type.
    /// </summary>
    public class fUmbuchenUmbuchungslisteArtikel : fUmbuchenStellplatz
    {
    }
}

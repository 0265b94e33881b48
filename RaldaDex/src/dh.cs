namespace RaldaDex
{
    /// <summary>
    /// One line of the open loading-list lines in fKommissionierung; the grid columns bind to the
    /// property names Art, ArtKode, Menge and MengeErfasst.
    /// </summary>
    public class dh<T1, T2, T3, T4, T5>
    {
        public dh(T1 art, T2 artKode, T3 menge, T4 mengeErfasst, T5 stplkode)
        {
            Art = art;
            ArtKode = artKode;
            Menge = menge;
            MengeErfasst = mengeErfasst;
            Stplkode = stplkode;
        }

        public T1 Art { get; private set; }
        public T2 ArtKode { get; private set; }
        public T3 Menge { get; private set; }
        public T4 MengeErfasst { get; private set; }
        public T5 Stplkode { get; private set; }
    }
}

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Holds the language of the texts; the framework forms show their errors in it.
    /// </summary>
    public class ACSText
    {
        public static string Sprid = "DE";

        public void Initializiation(string sprID)
        {
            Sprid = string.IsNullOrEmpty(sprID) ? "DE" : sprID;
        }
    }
}

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// The signed-in user as every service expects it. Each service namespace has its own
    /// UserContext; Common.ConvertUserContext copies one into another.
    /// </summary>
    public interface IUserContext
    {
    }

    /// <summary>
    /// The common shape of the ServiceResult of every service namespace.
    /// </summary>
    public interface IServiceResult
    {
        bool ResultOK { get; }
        string Exceptionmessage { get; }
        IErrormessage[] ErrorMessage { get; }
    }

    /// <summary>
    /// One error text in one language.
    /// </summary>
    public interface IErrormessage
    {
        string Language { get; }
        string Message { get; }
    }
}

namespace MIROVIA.BackWorker.Events
{
    /// <summary>
    /// Messenger tokens for errors: Code is the token the error handlers listen on.
    /// </summary>
    public class ErrorTypes
    {
        public const int Code = MessengerToken.BackWorker_Exception;
    }
}

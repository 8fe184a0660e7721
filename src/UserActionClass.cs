namespace garretor
{
    /// <summary>
    /// The actions that a user's machine reports to the server.
    /// </summary>
    public class UserActionClass
    {
        public const string Offline = "offline";
    }
}

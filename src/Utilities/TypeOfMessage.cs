namespace Obmelor.Utilities
{
    /// <summary>
    /// Message type - Success, Warning, Error.
    /// </summary>
    public enum TypeOfMessage { Success, Warning, Error }
}

namespace TELROFEN.Communication
{
    /// <summary>
    /// One reading of a session.
    /// </summary>
    public interface ISessionValue
    {
    }
}

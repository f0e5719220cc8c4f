namespace WireMock.Handlers
{
    /// <summary>
    /// Gives a response template engine its access to files.
    /// </summary>
    public interface IFileSystemHandler
    {
    }
}

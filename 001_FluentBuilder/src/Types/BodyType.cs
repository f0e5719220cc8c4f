namespace WireMock.Types
{
    /// <summary>
    /// The form a body takes.
    /// </summary>
    public enum BodyType
    {
        None,
        String,
        Json,
        Bytes,
        File
    }
}

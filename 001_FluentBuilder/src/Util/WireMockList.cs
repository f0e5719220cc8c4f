using System.Collections.Generic;

namespace WireMock.Util
{
    /// <summary>
    /// The values of one query or header key.
    /// </summary>
    public class WireMockList<T> : List<T>
    {
    }
}

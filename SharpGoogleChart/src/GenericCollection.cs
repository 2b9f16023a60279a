using System.Collections.Generic;

namespace SharpGoogleChart
{
    /// <summary>
    /// Typed list used for chart data, labels, colours and fills. It is an IList with an int
    /// indexer, so ASP.NET can fill it from inner markup and a designer can edit it.
    /// </summary>
    /// <typeparam name="T">Type of the items.</typeparam>
    public class GenericCollection<T> : List<T>
    {
    }
}

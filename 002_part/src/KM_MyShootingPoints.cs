using System.Collections.Generic;

public partial class KM_MyShootingPoints
{
    /// <summary>
    /// Starts as an empty list, so it can be iterated or added to before any data is loaded.
    /// </summary>
    public List<JalveLioPoints> Points = new List<JalveLioPoints>();
}

using System;

namespace MelroVel.Common.DataHolder
{
    /// <summary>
    /// Holds information about parts' brands.
    /// </summary>
    [Serializable]
    public class Brand : NamedItem
    {
    }
}

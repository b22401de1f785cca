namespace Lorrezo.Conversion
{
    /// <summary>
    /// A length split into imperial yards, feet and inches, as UnitConverter gives it.
    /// </summary>
    public class Imperial
    {
        public int Yards { get; set; }

        public int Feet { get; set; }

        public int Inches { get; set; }
    }
}

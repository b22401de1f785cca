namespace MelroVel.Common.DataHolder.Enums
{
    /// <summary>
    /// Get the pedal bracket position.
    /// </summary>
    public enum BracketPosition
    {
        // Center position.
        Center,

        // Upper position.
        Upper,

        // Lower position.
        Lower,

        // Undefined
        Undefined,
    }
}

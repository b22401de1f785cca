/*
 * Stores an upper and a lower bottom bracket height and returns whichever one a bracket position
 * selects. Positions other than Upper and Lower get an offset of 0.
 */
using System;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class BottomBracketConfiguration
    {
        #region Overrides of Object

        public override string ToString()
        {
            return string.Format("({0}, {1})", UpperHeight, LowerHeight);
        }

        #endregion

        public int UpperHeight { get; set; }
        public int LowerHeight { get; set; }

        public int GetBottomBracketOffset(BracketPosition bracketPosition)
        {
            switch (bracketPosition)
            {
                case BracketPosition.Lower:
                    return LowerHeight;
                case BracketPosition.Upper:
                    return UpperHeight;
                // Any other position value, including an undefined cast, falls back to no offset.
                default:
                    return 0;
            }
        }
    }
}

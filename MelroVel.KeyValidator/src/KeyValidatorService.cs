/*
 * Accepts a key only when it has five dash-separated segments of five characters each. The first
 * four segments are mapped character by character to positions in a fixed table. Those positions
 * must sum to a fixed target, and they also feed a sum weighted by character position. The last
 * segment must be 'K' followed by four characters whose table positions, written out as decimal
 * digits and joined, equal that weighted sum.
 */
using System;
using System.Linq;
using System.Text;
using Lorrezo;

namespace MelroVel.KeyValidator
{
    public class KeyValidatorService : IKeyValidatorService
    {
        private const int TargetValue = 215;
        /// <summary>
        /// Each character's value is its index in this array, so the array's order decides every
        /// value.
        /// </summary>
        private readonly char[] letters;

        public KeyValidatorService()
        {
            letters = new[]
                        {
                            'D', 'A', 'S', 'E', 'X', 'R', 'C', 'T', 'O', 'V',
                            'F', 'G', 'H', 'P', 'I', 'Z', 'J', 'B', 'K', 'U',
                            'Q', 'W', 'L', 'M', 'Y', 'N'
                        };
        }

        public bool IsValid(string key)
        {
            if (key.IsNullOrEmpty())
            {
                return false;
            }

            string unformattedKey = key;
            string[] segments = unformattedKey.Split('-');

            // Any extra or missing dash changes the segment count and rejects the key here.
            if (segments.Length != 5)
            {
                return false;
            }

            foreach (string segment in segments)
            {
                if (segment.Length != 5)
                {
                    return false;
                }
            }

            // Joins exactly 20 characters; the fifth segment is checked separately against the
            // sums built from these.
            string computationString = segments[0] + segments[1] + segments[2] + segments[3];

            char[] computationStringChars = computationString.ToCharArray();

            int counter = 0;
            int counter2 = 0;
            for (int i = 0; i < computationStringChars.Length; i++)
            {
                char ch = computationStringChars[i];

                // A character absent from the table gets -1 from Array.IndexOf and still enters
                // both sums.
                int intValue = Array.IndexOf(letters, ch);

                counter += intValue;
                // Each index is weighted by its 0-based position, so the same letters in a
                // different order give a different counter2.
                counter2 += i * intValue;
            }

            if (counter != TargetValue)
            {
                return false;
            }

            string keyLastSegment = segments[4];
            // The length check above guarantees that index 0 exists.
            if (keyLastSegment[0] != 'K')
            {
                return false;
            }

            char[] chars = keyLastSegment.ToCharArray();

            var builder = new StringBuilder();

            // Starting at 1 skips the 'K'; for example 'A','S','D','E' append 1,2,0,3, which gives
            // "1203".
            for (int i = 1; i < chars.Length; i++)
            {
                int value = Array.IndexOf(letters, chars[i]);

                builder.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            int keyValue;
            // If the joined digits do not parse as an int, the method returns false instead of
            // throwing.
            if (!int.TryParse(builder.ToString(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out keyValue))
            {
                return false;
            }

            return keyValue == counter2;

        }
    }
}

/*
 * Builds a new Fit with the given mode, numbered one above the highest existing number or 1 for an
 * empty list, and titles it after that number.
 */
using System.Collections.Generic;
using System.Linq;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.Common.Helpers
{
    public class FitFactory
    {
        #region methods
        public static Fit Create(List<Fit> fits, FitMode fitMode)
        {
            uint number = 1;
            if (fits.Any())
            {
                number = fits.Max(existing => existing.Number) + 1;
            }

            var fit = new Fit { FitMode = fitMode, Number = number };
            // Example: number 3 gives the title "FITTING NO. 3".
            fit.FitInformation.Title = string.Format("FITTING NO. {0}", fit.Number);
            
            return fit;
        }
        #endregion
    }
}

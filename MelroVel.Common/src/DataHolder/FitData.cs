/*
 * Plain holder of four integer values, with no logic of its own.
 */
namespace MelroVel.Common.DataHolder
{
    public class FitData
    {
        #region attributes
        public int Sha { get; set; }

        public int Sbx { get; set; }

        public int Rdb { get; set; }

        public int Cpl { get; set; }
        #endregion
    }
}

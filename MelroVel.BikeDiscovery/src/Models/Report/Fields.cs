/*
 * Names the report fields as strings, each equal to its own member name, so that report code
 * refers to a field through a member rather than repeating a literal.
 */
namespace MelroVel.BikeDiscovery.Models.Report
{
    public static class Fields
    {
        /// <summary>
        /// Because these are static readonly rather than const, the values are read at run time,
        /// and other assemblies that use them pick up a changed string without being recompiled.
        /// </summary>
        public static readonly string FitReportName = "FitReportName";
        public static readonly string ClientName = "ClientName";
        public static readonly string Store = "Store";
        public static readonly string FitName = "FitName";
        public static readonly string DateOfFit = "DateOfFit";
        public static readonly string FitOperator = "FitOperator";
        public static readonly string FitType = "FitType";
        /// <summary>
        /// Each string must match the name used where the report is filled in; changing a value
        /// here renames the field for every use that goes through this class.
        /// </summary>
        public static readonly string Sx = "Sx";
        public static readonly string Sy = "Sy";
        public static readonly string Hx = "Hx";
        public static readonly string Hy = "Hy";
        public static readonly string SaddleType = "SaddleType";
        public static readonly string SaddleThickness = "SaddleThickness";
        public static readonly string SaddleClampToNose = "SaddleClampToNose";
        public static readonly string BarType = "BarType";
        public static readonly string BarWidth = "BarWidth";
        public static readonly string Notes = "Notes";
        public static readonly string Sha = "Sha";
        public static readonly string Sbx = "Sbx";
        public static readonly string Rdb = "Rdb";
        public static readonly string Cpl = "Cpl";
        public static readonly string BikeBrandModelSize = "BikeBrandModelSize";
        public static readonly string StemLength = "StemLength";
        public static readonly string StemAngle = "StemAngle";
        public static readonly string Spacers = "Spacers";
        public static readonly string FrameReach = "FrameReach";
        public static readonly string FrameStack = "FrameStack";
        public static readonly string Email = "Email";
        public static readonly string CrankLength = "CrankLength";
        public static readonly string PadStack = "PadStack";
        public static readonly string ExtensionLength = "ExtensionLength";
        public static readonly string BarLength = "BarLength";
        public static readonly string BarAngle = "BarAngle";
        public static readonly string PadHeight = "PadHeight";
    }
}

namespace GuruFitUnit.Common.Motors
{
	/// <summary>
	/// Tilt in degrees. Step zero reads as -ZeroAngleOffset.
	/// </summary>
	public class TiltData
	{
		public float ZeroAngleOffset { get; set; }
		public float MaxAngle { get; set; }
	}
}

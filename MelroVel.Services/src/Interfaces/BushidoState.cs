namespace MelroVel.Services.Interfaces
{
   /// <summary>
   /// What Initialize found: the stick opened, held by another program, or absent.
   /// </summary>
   public enum BushidoState
   {
      Uninitialized,
      Initialized,
      InUsed,
      NotFound
   }
}

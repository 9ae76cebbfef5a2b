namespace MdNet
{
  #region Enumerator RotateType

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà RotateType.
  /// </summary>
  public enum RotateType
  {
    Toleft = 0,
    ToRight = 1,
    To180 = 2,
  }

  #endregion
}

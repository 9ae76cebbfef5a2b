using System;

namespace MdNet
{
  #region Enumerator SETPARAMS

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà CoordType.
  /// </summary>
  [Flags]
  public enum SETPARAMS
  {
    /// <summary>
    /// Coordinate logiche relative al container corrente.
    /// </summary>
    LOGIC = 0x00,
    /// <summary>
    /// Coordinate logiche relative alla bounding box dell'oggetto.
    /// </summary>
    LOGIC_LOCAL = 0x02,
    /// <summary>
    /// Coordinate in pixel.
    /// </summary>
    PIXELS = 0x04,
    /// <summary>
    /// Usato artiput for increments (requires the SET_LOGIC_LOCAL flag).
    /// </summary>
    ADD = 0x10
  }

  #endregion
}

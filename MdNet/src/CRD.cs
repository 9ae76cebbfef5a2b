using System;

namespace MdNet
{
  #region Enumerator CRD

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà CoordType.
  /// </summary>
  [Flags]
  public enum CRD
  {
    /// <summary>
	  /// Coordinate logiche relative al Container, cioè valori di default.
	  /// </summary>
    LOGIC= 0x00,
    /// <summary>
	  /// Coordinate logiche relative all'oggetto.
	  /// </summary>
    LOGIC_LOCAL= 0x02,
    /// <summary>
	  /// Coordinate in pixel.
	  /// </summary>
    PIXELS= 0x04,
    /// <summary>
	  /// Coordinate rotate.
	  /// </summary>
    ROTATED= 0x200
  }

  #endregion
}

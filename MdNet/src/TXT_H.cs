namespace MdNet
{
  #region Enumerator TXT_H

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà TextHalign.
  /// </summary>
	public enum TXT_H
	{
    /// <summary>
    /// Allineato a sinistra.
    /// <summary>
    LEFT,
    /// <summary>
    /// Allineato al centro.
    /// <summary>
    CENTER,
    /// <summary>
    /// Allineato a destra.
    /// <summary>
    RIGHT
	}

  #endregion
}

namespace MdNet
{
  #region Enumerator TXT_V

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà TextVAlign.
  /// </summary>
	public enum TXT_V
	{
    /// <summary>
    /// Allineato al topp.
    /// <summary>
    TOP,
    /// <summary>
    /// Allineato al centro.
    /// <summary>
    CENTER,
    /// <summary>
    /// Allineato al bottom.
    /// <summary>
    BOTTOM,
    /// <summary>
    /// Allineato alla baseline.
    /// <summary>
    BASELINE
	}

  #endregion
}

namespace MdNet
{
  #region Enumerator ED

	/// <summary>
	/// Contiene tutti i possibili valori per la proprietà EditMode.
	/// </summary>
  public enum ED : int
  {
    /// <summary>
    /// Visualizzazione in sola lettura
    /// </summary>
    VIEW = 0,
    /// <summary>
    /// Inserimento di oggetti di tipo line.
    /// </summary>
    LINE = 1,
    /// <summary>
    /// Inserimento di oggetti di tipo rectangle.
    /// </summary>
    RECT = 2,
    /// <summary>
    /// Inserimento di oggetti di tipo roundrect.
    /// </summary>
    ROUND = 3,
    /// <summary>
    /// Inserimento di oggetti di tipo ellipse.
    /// </summary>
    ELLIPSE = 4,
    /// <summary>
    /// Inserimento di oggetti di tipo arc.
    /// </summary>
    ARC = 5,
    /// <summary>
    /// Inserimento di oggetti di tipo pie.
    /// </summary>
    PIE = 6,
    /// <summary>
    /// Inserimento di oggetti di tipo chord.
    /// </summary>
    CHORD = 7,
    /// <summary>
    /// Inserimento di oggetti di tipo polyline.
    /// </summary>
    POLYLINE = 8,
    /// <summary>
    /// Inserimento di oggetti di tipo polygon.
    /// </summary>
    POLYGON = 9,
    /// <summary>
    /// Inserimento di oggetti di tipo text.
    /// </summary>
    TEXT = 10,
    /// <summary>
    /// Modalità edit - Selezione degli oggetti.
    /// </summary>
    EDIT = 11,
    /// <summary>
    /// Modalità edit - Selezione degli oggetti.
    /// </summary>
    SELECT = 11,
    /// <summary>
    /// Edita e/o inserimenti di immagini.
    /// </summary>
    IMAGE = 12,
    /// <summary>
    /// Ruota vettori e immagini.
    /// </summary>
    ROTATE = 13,
    /// <summary>
    /// Inserimento di oggetti di tipo bezier.
    /// </summary>
    BEZIER = 14,
    /// <summary>
    /// Inserimento di oggetti di tipo dimline.
    /// </summary>
    DIMLINE = 22,
    /// <summary>
    /// Modalità zoom.
    /// </summary>
    ZOOM = 24,
    /// <summary>
    /// Inserimento di oggetti di tipo linkline.
    /// </summary>
    LINKLINE = 23,
    /// <summary>
    /// Inserimento di oggetti di tipo linkpoly.
    /// </summary>
    LINKPOLY = 25
  }

  #endregion
}

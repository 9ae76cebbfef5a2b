using System;

namespace MdNet
{
  #region Enumerator ACT

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà Action.
  /// </summary>
  public enum ACT
  {
    /// <summary>
		/// Raggruppa gli oggetti selezionati.
		/// </summary>
    GROUP,
    /// <summary>
		/// Separa gli oggetti raggruppati.
		/// </summary>
    UNGROUP,
    /// <summary>
		/// Invia l'oggetto indietro.
		/// <summary>
    SENDBACK,
    /// <summary>
		/// Avanza l'oggetto.
		/// </summary>
    MOVEFRONT,
    /// <summary>
		/// Sposta l'oggetto verso il fondo di una posizione.
		/// </summary>
    ONEDOWN,
    /// <summary>
		/// Sposta l'oggetto in avanti di una posizione.
		/// </summary>
    ONEUP,
    /// <summary>
    /// Capovolge l'oggetto orizzontalmente.
    /// </summary>
    FLIPHORZ,
    /// <summary>
    /// Capovolge l'oggetto verticamente.
    /// </summary>
    FLIPVERT,
    /// <summary>
		/// Ruota l'oggetto a sinistra.
		/// </summary>
    ROTATELEFT,
    /// <summary>
		/// Ruota l'oggetto a destra.
		/// </summary>
    ROTATERIGHT,
    /// <summary>
		/// Inserisce un'immagine. Richiama il common dialog premettendo all'utente di scegliere l'immagine da
		/// inserire.
		/// </summary>
    IMAGEINSERT,
    /// <summary>
		/// Copia l'immagine nella clipboard.
		/// </summary>
    IMAGECOPY,
    /// <summary>
		/// Incolla l'immagine copiata nella clipboard.
		/// </summary>
    IMAGEPICTURE,
    /// <summary>
		/// Scambia l'immagine dell'oggetto con la immagine copiata nella clipboard.
		/// </summary>
    IMAGESWAP,
    /// <summary>
		/// Duplica l'oggetto.
		/// </summary>
    DUPLICATE
  }

  #endregion
}

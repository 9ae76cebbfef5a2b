using System;

namespace MdNet
{
  #region Enumerator CLB

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà PasteClipboard e ClBrdMask.
  /// </summary>
  [Flags]
  public enum CLB
  {
    /// <summary>
		/// Nessuna sorgente dati.
		/// </summary>
    NONE= 0x00,        
    /// <summary>
		/// Formato dati gestito da MdNet (MetaDraw) editor. Da utilizzarsi per cut and paste tra oggetti.
		/// </summary>
    METADRAW= 0x01,       
    /// <summary>
		/// Bitmap di Windows.
		/// </summary>
    BITMAP= 0x02,         
    /// <summary>
		/// Formato standard di Windows per Device independant Bitmap.
		/// </summary>
    DIB= 0x04,         
    /// <summary>
		/// Formato standard di Windows per definizione palette.
		/// </summary>
    PALETTE= 0x08, 
    /// <summary>
		/// Formato di Windows per metafile.
		/// </summary>
    METAFILE= 0x10,       
    /// <summary>
		/// Formato di Windows per metafile (WMF a 32 bit).
		/// </summary>
    ENHMETAFILE= 0x20,    
    /// <summary>
		/// Immagine in formato Tiff.
		/// </summary>
    TIFF= 0x40,        
    /// <summary>
		/// Formato di file multipli (Esplora risorse).
		/// </summary>
    DATAFILES= 0x80,      
    /// <summary>
		/// Emptyes clipboard.
		/// </summary>
    CLEAR= 0x100
  }

  #endregion
}

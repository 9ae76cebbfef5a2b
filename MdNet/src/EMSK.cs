using System;

namespace MdNet
{
  #region Enumerator EMSK

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà EventMask.
  /// </summary>
  [Flags]
  public enum EMSK
  {
    /// <summary>
    /// Tutti gli eventi consentiti.
    /// </summary>
    ALL= -1,
    /// <summary>
    /// Nessun evento consentito.
    /// </summary>
    NONE= 0x00,      
    /// <summary>
    /// Tutti i click possibili.
    /// </summary>
    HITOBJECT= 0x01,
    /// <summary>
    /// Sul hotspot.
    /// </summary>
    ONHOTSPOT= 0x02,  
    /// <summary>
    /// Selezione di un oggetto.
    /// </summary>
    SELECT= 0x10,   
    /// <summary>
    /// Aggiunta di un oggetto.
    /// </summary>
    ADD= 0x20,      
    /// <summary>
    /// Spostamento di un oggetto.
    /// </summary>
    MOVE= 0x40,     
    /// <summary>
    /// Riscalamento di un oggetto.
    /// </summary>
    RESIZE= 0x80,
    /// <summary>
    /// Maniglia i click su oggetto.
    /// </summary>
    OPEN= 0x100,    
    /// <summary>
    /// Cambiamento di un attributo dell'oggetto.
    /// </summary>
    CHANGE= 0x200,  
    /// <summary>
    /// Cancellazione/eliminazione di un oggetto.
    /// </summary>
    DELETE= 0x400,  
    /// <summary>
    /// Raggruppamento di un oggetto.
    /// </summary>
    GROUP= 0x800,    
    /// <summary>
    /// Separazione di un oggetto.
    /// </summary>
    UNGROUP= 0x1000,
    /// <summary>
    /// Rotazione di un oggetto.
    /// </summary>
    ROTATED= 0x2000, 
    /// <summary>
    /// Aggiunta di un oggetto.
    /// </summary>
    ADDED= 0x4000,   
    /// <summary>
    /// Modifica dell'oggetto.
    /// </summary>
    EDITED= 0x8000,
    /// <summary>
    /// Annullamento di un'operazione.
    /// </summary>
    CANCEL= 0x10000
  }

  #endregion
}

namespace MdNet
{
  #region Enumerator PIC

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà PictureChanged.
  /// </summary>
  public enum PIC
  {
    /// <summary>
    /// Proprietà Picture dell'oggetto Container.
    /// </summary>
    PICTURE,
    /// <summary>
    /// Proprietà Picture dell'oggetto Container dopo il riscalamento.
    /// </summary>
    PICTUREIMAGE,
    /// <summary>
    /// Proprietà Picture dell'oggetto Container (clippato).
    /// </summary>
    PICTURECLIP,
    /// <summary>
    /// Proprietà Picture dell'oggetto corrente.
    /// </summary>
    PICTURECURRENT = 0x03,
    CHECKCLBFORMATS = 0x03,
    /// <summary>
    /// Proprietà Picture di sfondo del Container.
    /// </summary>
    BACKPICTURE = 0x04,
    /// <summary>
    /// Utilizzato dalla proprietà FillStyle=FS.Pattern per impostare il pattern del riempimento.
    /// </summary>
    FILLPATTERN,
    /// <summary>
    /// Proprietà impiegata per definire il cursore del mouse (32x32 pixel).
    /// </summary>
    MOUSECURSOR
  }

  #endregion
}

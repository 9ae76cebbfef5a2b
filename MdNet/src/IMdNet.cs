/*
 * Defines the COM face of a drawing component built on BTIS.MetaDraw. IMdNet holds the properties
 * and methods a late-bound client calls, and IMdNetEvents holds the callbacks raised back to that
 * client. Both are dispatch-only, so clients reach members through IDispatch rather than a vtable.
 * Each interface is identified by its fixed GUID. Colors cross the boundary as plain int values,
 * and window and device-context handles also cross as int.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MdNet
{
  #region Archittettura della componente

  /// <summary>
  /// Dispatch-only, so a client calls members by name through IDispatch; this GUID must stay fixed
  /// for clients already registered against it.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("D6F88E95-8A27-4ae6-B6DE-0542A0FC7039")]
	public interface IMdNet
  {

		#region Proprietà

		BTIS.MetaDraw.MetaDraw MetaDraw { get; }
		System.Windows.Forms.Form Form { get; }
		/// <summary>
		/// The handle is typed int, so COM clients receive it as a 32-bit integer.
		/// </summary>
		int Handle { get; }
    /// <summary>
    /// Sets position and size in one call, while Width and Height below each set a single
    /// dimension.
    /// </summary>
    void Move(int Left,int Top, int Width, int Height);
		int Width { get; set; }
		int Height { get; set; }
    bool Enabled { get; set; }
    bool Visible { get; set; }
    /// <summary>
		/// Imposta un comando specifico nella modifica delle immagini.
    /// </summary>
    ACT Action { set; }
		SCALE AutoScale { get; set; }
    /// <summary>
		/// Il modo di edit da impiegarsi.
    /// </summary>
    ED EditMode { get; set; }
		/// <summary>
		/// Imposta/legge l'oggetto corrente per creazione di oggetti.
		/// </summary>
		OBJ Current { get; set; }

		PICTYPE PictureType { get; set; }
		PICOPT PictureOptions { get; set; }
		TXT_H TextHAlign { get; set; }
		TXT_V TextVAlign { get; set; }
		TXT TextStyle { get; set; }
		/// <summary>
		/// Colors here and throughout this interface are plain int values, not
		/// System.Drawing.Color.
		/// </summary>
		int TextColor { get; set; }
		PS LineStyle { get; set; }
		int LineColor { get; set; }
		float LineWidth { get; set; }
		FS FillStyle { get; set; }
		int FillColor { get; set; }
		BS BackStyle { get; set; }
		int BackColor { get; set; }
		SHADOW ObjShadow { get; set; }
		int ObjShadowColor { get; set; }
		string FontName { get; set; }
		float FontSize { get; set; }
		bool FontBold { get; set; }
		bool FontItalic { get; set; }
		bool FontStrikethru { get; set; }
		bool FontUnderline { get; set; }
		float FontWidth { get; set; }
		int FontCharSet { get; set; }
		/// <summary>
		/// Sposta la catena degli oggetti.
		/// </summary>
		MOVE ObjMove { set; }
		bool ObjOpened { get; set; }
		/// <summary>
		/// Stato di selezione di un oggetto.
		/// </summary>
		bool ObjSelected { get; set; }
		/// <summary>
		/// Stato di visibilità di un oggetto.
		/// </summary>
		bool ObjVisible { get; set; }
		OT ObjType { get; set; }
		float ObjRotation { get; set; }
		OS ObjStatus { get; set; }
		/// <summary>
		/// Coordinata sinistra del rettangolo che contiene l'oggetto, relativo al container dove è localizzato.
		/// </summary>
		float ObjLeft { get; }
		/// <summary>
		/// Coordinata superiore del rettangolo che contiene l'oggetto, relativo al container dove è localizzato.
		/// </summary>
		float ObjTop { get; }
		/// <summary>
		/// These bounds have only getters; SetBounds takes all four edges at once.
		/// </summary>
		float ObjRight { get; }
		float ObjBottom { get; }
		float ObjWidth { get; }
		float ObjHeight { get; }
		float OrigWidth { get; set; }
		float OrigHeight { get; set; }
    /// <summary>
    /// Coordinata sinistra dell'oggetto in coordinate assolute nel container.
    /// </summary>
    int PicLeft { get; set; }
    /// <summary>
    /// Coordinata superiore dell'oggetto in coordinate assolute nel container.
    /// </summary>
    int PicTop { get; set; }
		int PicWidth { get; set; }
		int PicHeight { get; set; }
		float PicXSize { get; set; }
		float PicYSize { get; set; }
		float ClientWidth { get; }
		float ClientHeight { get; }
		float PicXOfs { get; set; }
		float PicYOfs { get; set; }
		int PicBackColor { get; set; }
		int PicBorderColor { get; set; }
		bool GridAlign { get; set; }
		int GridColor { get; set; }
		int GridWidth { get; set; }
		int GridHeight { get; set; }
		GRID GridShow { get; set; }
		GRID GridStyle { get; set; }
		/// <summary>
		/// Typed object, unlike the three MdPicture-typed properties that follow.
		/// </summary>
		object ObjectPicture { get; set; }
		MdPicture MdPicture { get; set; }
		MdPicture BackPicture { get; set; }
		MdPicture PictureImage { get; set; }
		BTIS.MetaDraw.BackPictureAlignments BackPictureAlignment { get; set; }
		Image Picture { get; set; }
		bool PictureChanged { get; set; }

		/// <summary>
		/// Esegue un repaint del Container.
		/// </summary>
		bool Redraw { get; set; }
		bool ShowInvisible { get; set; }
		/// <summary>
		/// Tipo di painting.
		/// </summary>
		PAINT Repaint { get; set; }

		EFLG EditFlags { get; set; }
		BRD BorderStyle { get; set; }
		MPTR MousePointer { get; set; }
		BAR ScrollBars { get; set; }
		SCROLL ScrollMouse { get; set; }
		bool ScrollCheck { get; set; }
		bool ScrollKeyboard { get; set; }
		bool ZoomCentering { get; set; }
		float ZoomFactor { get; set; }
		float MarkerSize { get; set; }
		EXOPT ExportOptions { get; set; }
		int ExportLeft { get; set; }
		int ExportTop { get; set; }
		int ExportWidth { get; set; }
		int ExportHeight { get; set; }
		EMSK EventMask { get; set; }
		/// <summary>
		/// Device-context handle as int; ExportDC takes a context the same way.
		/// </summary>
		int hDC { get; set; }
		string Text { get; set; }
		int RedoAvailable { get; set; }
		int UndoAvailable { get; set; }
		bool UndoGrouping { get; set; }
		int UndoLevels { get; set; }
		#endregion

		#region Metodi
		/// <summary>
		/// COM has no overloading, so type-library export gives the second overload a decorated
		/// name such as CopyToClipboard_2; a CLB mask goes in and a CLB value comes back.
		/// </summary>
		CLB CopyToClipboard(CLB ClBrdMask);
		CLB CopyToClipboard(CLB ClBrdMask,PIC Src);
		CLB PasteFromClipboard(CLB ClBrdMask);
		CLB PasteFromClipboard(CLB ClBrdMask,PIC Dst);
		/// <summary>
		/// Takes only a type, while AddObject also takes the four edges left, top, right, bottom.
		/// </summary>
		void AddObjectDefault(OT objType);
		void AddObject(OT objType,int left,int top,int right,int bottom);
		/// <summary>
		/// Takes an OBJ handle, the same type that Current reads and sets.
		/// </summary>
		void RemoveObject(OBJ objHandle);
		void LoadData(object objSource);
		/// <summary>
		/// The loaders share objData and a PIC target; the second overload adds an explicit
		/// PICTYPE, and LoadPictureFromArray takes its data as an array object.
		/// </summary>
		int LoadPicture(object objData,PIC picDst);
		int LoadPicture(object objData,PIC picDst,PICTYPE picType);
		int LoadPictureFromArray(object objData,PIC picDst);
		void SaveData(object objSource);
		void SavePicture(object objData,PIC picSrc);
		void SavePicture(object objData,PIC picSrc,PICTYPE picType);
		/// <summary>
		/// Returns the picture as a byte array, the counterpart of LoadPictureFromArray.
		/// </summary>
		byte[] SavePictureToArray(PIC picSrc);
		void RotatePicture(RotateType type);
		int ObjectsHitTest(int PosX,int PosY,BTIS.MetaDraw.HitTestFlags Options);
		/// <summary>
		/// Conversions between client and logic coordinates work one axis at a time, so a point
		/// needs one X call and one Y call.
		/// </summary>
		int ClientToLogicX(int Pos);
		int ClientToLogicY(int Pos);
		int LogicToClientX(int Crd);
		int LogicToClientY(int Crd);
		/// <summary>
		/// Returns four edges through ref parameters; the CRD argument selects the coordinate kind,
		/// as in SetBounds.
		/// </summary>
		void GetBounds(ref int left,ref int top,ref int right,ref int bottom,CRD crdType);
		void SetBounds(int left,int top,int right,int bottom,CRD crdType);
		int ObjCount(OBJ handle);
		/// <summary>
		/// Reads parNum parameters starting at parFirst into an int array; ObjSetParams writes an
		/// array over the same kind of range and returns an int.
		/// </summary>
		int[] ObjGetParams(int parFirst,int parNum,CRD crdType);
		int ObjSetParams(int parFirst,int parNum,int[] parArr,SETPARAMS crdType);
		/// <summary>
		/// Redo and Undo take a level count; RedoAvailable, UndoAvailable and UndoLevels hold the
		/// related counts.
		/// </summary>
		void Redo(int levels);
		void Undo(int levels);
		void ExportDC (int dc);
		void Clear();
		int GetMarkerColor(BTIS.MetaDraw.MarkerType MarkerType);
		void SetMarkerColor(BTIS.MetaDraw.MarkerType MarkerType,int Color);
		/// <summary>
		/// Searches object tags by name and value under FND options and returns an int.
		/// </summary>
		int FindObjectTags(string TagName,object TagValue,FND Options);
		/// <summary>
		/// Tag accessors come in two forms: by string name with object values, and by DsTagMetaDraw
		/// key with Int32, Boolean or String accessors.
		/// </summary>
		object GetTagValue(string Tag);
		void SetTagValue(string Tag,object Value);
		int GetEnumTagInt32Value(DsTagMetaDraw Tag);
		void SetEnumTagInt32Value(DsTagMetaDraw Tag,int Value);
		int GetEnumTagBooleanValue(DsTagMetaDraw Tag);
		void SetEnumTagBooleanValue(DsTagMetaDraw Tag,bool Value);
		string GetEnumTagStringValue(DsTagMetaDraw Tag);
		void SetEnumTagStringValue(DsTagMetaDraw Tag, string Value);

		/// <summary>
		/// Same signature as IFunctions.ContainsUnicodeCharacter, though IMdNet does not inherit
		/// IFunctions.
		/// </summary>
		bool ContainsUnicodeCharacter(string input);

		void Terminate();

		#endregion
	}

  /// <summary>
  /// Event source interface; COM sinks match each callback by the DispId values 1 to 12, so
  /// renumbering them breaks existing handlers.
  /// </summary>
  [Guid("D6F99E95-8A27-4ae6-B6DE-0542A0FC7039")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IMdNetEvents
  {
		#region Eventi
		[DispId(1)]
		void Click();
		[DispId(2)]
		void DblClick();
		[DispId(3)]
		void Change(CHG ChangeType);
		[DispId(4)]
		void KeyDown(int KeyCode, int Shift);
		/// <summary>
		/// Passes the character as a string, not as a char or key code.
		/// </summary>
		[DispId(5)]
		void KeyPress(string UnicodeChar);
		[DispId(6)]
		void KeyUp(int KeyCode, int Shift);
		/// <summary>
		/// Mouse events use Windows Forms MouseButtons and Keys with float coordinates, while key
		/// events pass an int code and an int shift state.
		/// </summary>
		[DispId(7)]
		void MouseDown(MouseButtons Button, Keys Shift, float x, float y);
		[DispId(8)]
		void MouseMove(MouseButtons Button, Keys Shift, float x, float y);
		[DispId(9)]
		void MouseUp(MouseButtons Button, Keys Shift, float x, float y);
		[DispId(10)]
		void MouseWheel(MouseButtons Button, Keys Shift, int Delta, float x, float y);
		/// <summary>
		/// Suppress is passed by ref, so an assignment made by a handler is visible to the raiser
		/// after the call returns.
		/// </summary>
		[DispId(11)]
		void KeyDownPreview(int KeyCode, int Shift, ref bool Suppress);
		[DispId(12)]
		void KeyUpPreview(int KeyCode, int Shift, ref bool Suppress);

		#endregion
	}
  #endregion
}

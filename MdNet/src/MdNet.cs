/*
 * Hosts a MetaDraw drawing control in a borderless form and exposes it through a COM class with
 * flat, enum-coded properties and methods. The constructor relays the control's events to COM
 * events, filtered by EventMask, and converts mouse positions to logical coordinates. Most
 * per-object members act on the control's current object through Get and EditCurrent, which give
 * defaults or do nothing when there is none. Edits that change the drawing run inside the
 * control's Edit call with a change type. Static tables translate between the COM enums and the
 * control's modes, cursors, picture types, file extensions and image formats.
 */
using BTIS.MetaDraw;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MdNet
{
    public delegate void ClickEventHandler();
    /// <summary>
    /// ChangeType is the control's change kind cast to CHG, so the two enums must keep the same
    /// numeric values.
    /// </summary>
    public delegate void ChangeEventHandler(CHG ChangeType);
    public delegate void KeyCodeEventHandler(int KeyCode, int Shift);
    public delegate void KeyCharEventHandler(string UnicodeChar);
    /// <summary>
    /// x and y arrive in logical drawing coordinates, converted from client pixels. Shift carries
    /// Control.ModifierKeys rather than the 1/2/4 bit set that the key events use.
    /// </summary>
    public delegate void MouseButtonEventHandler(MouseButtons Button, Keys Shift, float x, float y);
    public delegate void MouseWheelEventHandler(MouseButtons Button, Keys Shift, int Delta, float x, float y);
    /// <summary>
    /// Suppress is passed by reference so a preview handler can cancel the key before KeyDown or
    /// KeyUp is raised; see OnKey.
    /// </summary>
    public delegate void KeyPreviewEventHandler(int KeyCode, int Shift, ref bool Suppress);

    /// <summary>
    /// With ClassInterface None, COM clients see only IMdNet, and ComSourceInterfaces routes the
    /// events below to IMdNetEvents by name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IMdNetEvents))]
    [ProgId("MdNet.MdNet")]
    [Guid("206646d5-1151-4dbc-83d9-e2bc13a8ffc2")]
    public class MdNet : IMdNet
    {
        /// <summary>
        /// Private clipboard format names. MetaDrawFormat carries the selection serialized by
        /// MDObject.Save as Base64; BitmapFormat carries a PNG as Base64 next to the standard
        /// bitmap format.
        /// </summary>
        private const string MetaDrawFormat = "MdNet.MetaDraw", BitmapFormat = "MdNet.Png";

        /// <summary>
        /// Indexed by the numeric change type: entry n is the EventMask bit that must be set for a
        /// change of type n to reach the Change event, so the order must follow the change enum.
        /// For example, a change of type 2 needs EMSK.ADD.
        /// </summary>
        private static readonly EMSK[] ChangeMasks = { EMSK.NONE, EMSK.SELECT, EMSK.ADD, EMSK.MOVE, EMSK.RESIZE, EMSK.OPEN,
            EMSK.CHANGE, EMSK.DELETE, EMSK.GROUP, EMSK.UNGROUP, EMSK.ROTATED, EMSK.ADDED, EMSK.EDITED, EMSK.CANCEL };

        /// <summary>
        /// Drawing edit modes and the object type each one draws. The EditMode getter searches this
        /// table by value, so each OT may appear only once.
        /// </summary>
        private static readonly Dictionary<ED, OT> DrawModes = new Dictionary<ED, OT>
        {
            { ED.LINE, OT.LINE }, { ED.RECT, OT.RECTANGLE }, { ED.ROUND, OT.ROUNDRECT }, { ED.ELLIPSE, OT.ELLIPSE },
            { ED.ARC, OT.ARC }, { ED.PIE, OT.PIE }, { ED.CHORD, OT.CHORD }, { ED.POLYLINE, OT.POLYLINE },
            { ED.POLYGON, OT.POLYGON }, { ED.TEXT, OT.TEXT }, { ED.IMAGE, OT.IMAGE }, { ED.BEZIER, OT.BEZIER },
            { ED.DIMLINE, OT.DIMLINE }, { ED.LINKLINE, OT.LINK }, { ED.LINKPOLY, OT.POLYLINK }
        };

        /// <summary>
        /// Non-drawing edit modes. An ED found in neither table makes the EditMode setter throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<ED, BTIS.MetaDraw.EditMode> Modes = new Dictionary<ED, BTIS.MetaDraw.EditMode>
        {
            { ED.VIEW, BTIS.MetaDraw.EditMode.View }, { ED.EDIT, BTIS.MetaDraw.EditMode.Select },
            { ED.ROTATE, BTIS.MetaDraw.EditMode.Rotate }, { ED.ZOOM, BTIS.MetaDraw.EditMode.Zoom }
        };

        /// <summary>
        /// Standard cursors for each MPTR. The MousePointer getter maps a cursor back by reference,
        /// so any cursor not in this table reads as MPTR.USER.
        /// </summary>
        private static readonly Dictionary<MPTR, Cursor> Pointers = new Dictionary<MPTR, Cursor>
        {
            { MPTR.DEFAULT, Cursors.Default }, { MPTR.ARROW, Cursors.Arrow }, { MPTR.CROSS, Cursors.Cross },
            { MPTR.HBEAM, Cursors.IBeam }, { MPTR.SIZE, Cursors.SizeAll }, { MPTR.SIZENESW, Cursors.SizeNESW },
            { MPTR.SIZENS, Cursors.SizeNS }, { MPTR.SIZENWSE, Cursors.SizeNWSE }, { MPTR.SIZEWE, Cursors.SizeWE },
            { MPTR.UPARROW, Cursors.UpArrow }, { MPTR.HOURGLASS, Cursors.WaitCursor }, { MPTR.NODROP, Cursors.No },
            { MPTR.SCROLL, Cursors.NoMove2D }, { MPTR.HOTSPOT, Cursors.Hand }
        };

        /// <summary>
        /// Both DEFAULT and NONE map to PictureType.None, so for a control whose type is None the
        /// PictureType getter returns whichever of the two its search meets first.
        /// </summary>
        private static readonly Dictionary<PICTYPE, BTIS.MetaDraw.PictureType> PictureTypes = new Dictionary<PICTYPE, BTIS.MetaDraw.PictureType>
        {
            { PICTYPE.DEFAULT, BTIS.MetaDraw.PictureType.None }, { PICTYPE.NONE, BTIS.MetaDraw.PictureType.None },
            { PICTYPE.BITMAP, BTIS.MetaDraw.PictureType.Bitmap }, { PICTYPE.METAFILE, BTIS.MetaDraw.PictureType.Metafile },
            { PICTYPE.ICON, BTIS.MetaDraw.PictureType.Icon }, { PICTYPE.ENHMETAFILE, BTIS.MetaDraw.PictureType.EnhMetafile },
            { PICTYPE.JPGFILE, BTIS.MetaDraw.PictureType.Jpeg }, { PICTYPE.GIFFILE, BTIS.MetaDraw.PictureType.Gif },
            { PICTYPE.PNGFILE, BTIS.MetaDraw.PictureType.Png }, { PICTYPE.TIFFFILE, BTIS.MetaDraw.PictureType.Tiff },
            { PICTYPE.INTERNAL, BTIS.MetaDraw.PictureType.Internal }
        };

        /// <summary>
        /// Lowercase file extensions used by TypeOf. An extension not listed here falls back to
        /// INTERNAL.
        /// </summary>
        private static readonly Dictionary<string, PICTYPE> Extensions = new Dictionary<string, PICTYPE>
        {
            { ".bmp", PICTYPE.BITMAP }, { ".wmf", PICTYPE.METAFILE }, { ".ico", PICTYPE.ICON }, { ".emf", PICTYPE.ENHMETAFILE },
            { ".dxf", PICTYPE.DXFFILE }, { ".jpg", PICTYPE.JPGFILE }, { ".jpeg", PICTYPE.JPGFILE }, { ".gif", PICTYPE.GIFFILE },
            { ".png", PICTYPE.PNGFILE }, { ".tif", PICTYPE.TIFFFILE }, { ".tiff", PICTYPE.TIFFFILE }
        };

        /// <summary>
        /// Encoders used by SavePicture. A type without an entry, such as a metafile, is saved as
        /// PNG.
        /// </summary>
        private static readonly Dictionary<PICTYPE, ImageFormat> Formats = new Dictionary<PICTYPE, ImageFormat>
        {
            { PICTYPE.BITMAP, ImageFormat.Bmp }, { PICTYPE.JPGFILE, ImageFormat.Jpeg }, { PICTYPE.GIFFILE, ImageFormat.Gif },
            { PICTYPE.PNGFILE, ImageFormat.Png }, { PICTYPE.TIFFFILE, ImageFormat.Tiff }
        };

        /// <summary>
        /// Borderless form with no taskbar button that hosts the control. Handle, Move, Width,
        /// Height, Enabled and Visible all act on this form.
        /// </summary>
        private readonly Form mForm;
        /// <summary>
        /// The drawing control, docked to fill the form. Almost every property below reads or
        /// writes through it.
        /// </summary>
        private readonly BTIS.MetaDraw.MetaDraw mMetaDraw;

        public event ClickEventHandler Click;
        public event ClickEventHandler DblClick;
        public event ChangeEventHandler Change;
        public event KeyCodeEventHandler KeyDown;
        public event KeyCharEventHandler KeyPress;
        public event KeyCodeEventHandler KeyUp;
        public event MouseButtonEventHandler MouseDown;
        public event MouseButtonEventHandler MouseMove;
        public event MouseButtonEventHandler MouseUp;
        public event MouseWheelEventHandler MouseWheel;
        public event KeyPreviewEventHandler KeyDownPreview;
        public event KeyPreviewEventHandler KeyUpPreview;

        /// <summary>
        /// Builds the host form and control, then subscribes to each control event once. The
        /// handlers read the COM event fields at the moment they fire, so clients may attach after
        /// construction.
        /// </summary>
        public MdNet()
        {
            this.mForm = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false };
            this.mMetaDraw = new BTIS.MetaDraw.MetaDraw { Dock = DockStyle.Fill };
            this.mForm.Controls.Add(this.mMetaDraw);

            // Change is raised only when the EventMask bit that ChangeMasks gives for this change
            // type is set.
            this.mMetaDraw.Change += type =>
            {
                if (this.Change != null && (this.EventMask & ChangeMasks[(int)type]) != 0)
                    this.Change((CHG)type);
            };
            // Click and DblClick are both gated by the single HITOBJECT bit of the mask.
            this.mMetaDraw.Click += (s, e) =>
            {
                if (this.Click != null && (this.EventMask & EMSK.HITOBJECT) != 0)
                    this.Click();
            };
            this.mMetaDraw.DoubleClick += (s, e) =>
            {
                if (this.DblClick != null && (this.EventMask & EMSK.HITOBJECT) != 0)
                    this.DblClick();
            };
            // Key down and key up go through OnKey, each paired with its own preview event.
            this.mMetaDraw.KeyDown += (s, e) => this.OnKey(e, this.KeyDownPreview, this.KeyDown);
            this.mMetaDraw.KeyUp += (s, e) => this.OnKey(e, this.KeyUpPreview, this.KeyUp);
            // KeyPress is not gated by the mask and hands over the typed character as a
            // one-character string.
            this.mMetaDraw.KeyPress += (s, e) =>
            {
                if (this.KeyPress != null)
                    this.KeyPress(e.KeyChar.ToString());
            };
            this.mMetaDraw.MouseDown += (s, e) => this.OnMouse(this.MouseDown, e);
            this.mMetaDraw.MouseMove += (s, e) => this.OnMouse(this.MouseMove, e);
            this.mMetaDraw.MouseUp += (s, e) => this.OnMouse(this.MouseUp, e);
            // Works like OnMouse but also passes the wheel Delta as the control reports it.
            this.mMetaDraw.MouseWheel += (s, e) =>
            {
                PointF p = this.mMetaDraw.ClientToLogic(e.Location);
                if (this.MouseWheel != null)
                    this.MouseWheel(e.Button, Control.ModifierKeys, e.Delta, p.X, p.Y);
            };
        }

        /// <summary>
        /// Fires the preview event first. If a preview handler sets Suppress, the key is marked
        /// handled and suppressed and the plain handler is skipped; otherwise the plain handler
        /// gets the same key code and shift bits.
        /// </summary>
        private void OnKey(KeyEventArgs e, KeyPreviewEventHandler preview, KeyCodeEventHandler handler)
        {
            // Packs the modifiers as 1 for Shift, 2 for Control and 4 for Alt; for example,
            // Ctrl+Shift gives 3.
            int shift = (e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0);
            bool suppress = false;
            if (preview != null)
                preview((int)e.KeyCode, shift, ref suppress);
            if (suppress)
                e.Handled = e.SuppressKeyPress = true;
            else if (handler != null)
                handler((int)e.KeyCode, shift);
        }

        /// <summary>
        /// Converts the client-pixel mouse location to logical drawing coordinates with
        /// ClientToLogic and forwards the button and the current modifier keys.
        /// </summary>
        private void OnMouse(MouseButtonEventHandler handler, MouseEventArgs e)
        {
            PointF p = this.mMetaDraw.ClientToLogic(e.Location);
            if (handler != null)
                handler(e.Button, Control.ModifierKeys, p.X, p.Y);
        }

        #region Helpers
        private MDObject CurrentObject { get { return this.mMetaDraw.CurrentObject; } }
        /// <summary>
        /// Attribute getters read this set directly, while attribute writes go through
        /// SetAttributes so the control applies them.
        /// </summary>
        private MDAttributes Attributes { get { return this.mMetaDraw.Attributes; } }

        private void SetAttributes(Action<MDAttributes> change)
        {
            this.mMetaDraw.SetAttributes(change);
        }

        /// <summary>
        /// Reads a value from the current object, or gives default(T) (false, 0 or null) when there
        /// is none, so getters do not throw when no object is current.
        /// </summary>
        private T Get<T>(Func<MDObject, T> read)
        {
            return this.CurrentObject == null ? default(T) : read(this.CurrentObject);
        }

        /// <summary>
        /// Captures the current object before calling Edit, so the change acts on that object even
        /// if the control switches its current object meanwhile. With no current object, Edit is
        /// never called.
        /// </summary>
        private void EditCurrent(ChangeType type, Action<MDObject> change)
        {
            MDObject current = this.CurrentObject;
            if (current != null)
                this.mMetaDraw.Edit(type, () => change(current));
        }

        /// <summary>
        /// For display-only settings: applies the change, then invalidates the control so it
        /// repaints. These changes do not go through Edit.
        /// </summary>
        private void View(Action change)
        {
            change();
            this.mMetaDraw.Invalidate();
        }

        /// <summary>
        /// Bounds-checked access that gives null for any index outside 0..Count-1. ObjMove and the
        /// ONEUP/ONEDOWN actions rely on this to stop at the ends of a list.
        /// </summary>
        private static MDObject At(List<MDObject> objects, int index)
        {
            return index >= 0 && index < objects.Count ? objects[index] : null;
        }

        /// <summary>
        /// Resolves an OBJ handle to a list of objects: the current object alone, the control's
        /// Selection, or a ToList copy of the top-level Objects. Any other handle gives an empty
        /// list.
        /// </summary>
        private List<MDObject> Targets(OBJ handle)
        {
            switch (handle)
            {
                case OBJ.CURRENT:
                    return this.CurrentObject == null ? new List<MDObject>() : new List<MDObject> { this.CurrentObject };
                case OBJ.SELECTED:
                case OBJ.SEL_ATTR:
                    return this.mMetaDraw.Selection;
                case OBJ.CONTAINER:
                case OBJ.CONT_MAIN:
                    return this.mMetaDraw.Objects.ToList();
                default:
                    return new List<MDObject>();
            }
        }

        /// <summary>
        /// Converts a rectangle by mapping its top-left and bottom-right corners separately and
        /// rebuilding it from the results. Used for pixel/logic conversion and for grid snapping.
        /// </summary>
        private RectangleF Map(RectangleF r, Func<PointF, PointF> convert)
        {
            PointF a = convert(r.Location), b = convert(new PointF(r.Right, r.Bottom));
            return RectangleF.FromLTRB(a.X, a.Y, b.X, b.Y);
        }

        /// <summary>
        /// Wrap and Unwrap convert between the control's MDPicture and the COM-facing MdPicture
        /// wrapper, passing null through.
        /// </summary>
        private static MdPicture Wrap(MDPicture picture)
        {
            return picture == null ? null : new MdPicture(picture);
        }

        private static MDPicture Unwrap(MdPicture picture)
        {
            return picture == null ? null : (MDPicture)picture.MDPicture;
        }
        #endregion

        #region Host
        public BTIS.MetaDraw.MetaDraw MetaDraw { get { return this.mMetaDraw; } }
        public Form Form { get { return this.mForm; } }
        /// <summary>
        /// Window handle of the host form as a 32-bit int for COM. The unchecked cast keeps only
        /// the low 32 bits instead of throwing for a larger handle.
        /// </summary>
        public int Handle { get { return unchecked((int)this.mForm.Handle.ToInt64()); } }

        /// <summary>
        /// Positions and sizes the host form in a single SetBounds call.
        /// </summary>
        public void Move(int Left, int Top, int Width, int Height)
        {
            this.mForm.SetBounds(Left, Top, Width, Height);
        }

        public int Width { get { return this.mForm.Width; } set { this.mForm.Width = value; } }
        public int Height { get { return this.mForm.Height; } set { this.mForm.Height = value; } }
        public bool Enabled { get { return this.mForm.Enabled; } set { this.mForm.Enabled = value; } }
        public bool Visible { get { return this.mForm.Visible; } set { this.mForm.Visible = value; } }

        /// <summary>
        /// BRD is cast straight to and from the WinForms BorderStyle, so its numeric values must
        /// match that enum.
        /// </summary>
        public BRD BorderStyle
        {
            get { return (BRD)this.mMetaDraw.BorderStyle; }
            set { this.mMetaDraw.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
        }

        public BAR ScrollBars { get { return (BAR)this.mMetaDraw.ScrollBars; } set { this.mMetaDraw.ScrollBars = (int)value; } }

        public MPTR MousePointer
        {
            // Returns the MPTR whose table cursor is the control's cursor by reference, or USER
            // for any other cursor, such as one built from MouseIcon.
            get { return Pointers.Where(p => p.Value == this.mMetaDraw.Cursor).Select(p => p.Key).DefaultIfEmpty(MPTR.USER).First(); }
            set
            {
                // For USER with a MouseIcon image, a new cursor is built from the image's icon
                // handle. Any other value, or USER without an image, takes the table cursor, or
                // Default when the value is not listed.
                Cursor cursor, previous = this.mMetaDraw.Cursor;
                if (value == MPTR.USER && this.mMetaDraw.MouseIcon != null && this.mMetaDraw.MouseIcon.Image != null)
                    using (Bitmap bitmap = new Bitmap(this.mMetaDraw.MouseIcon.Image))
                        cursor = new Cursor(bitmap.GetHicon());
                else if (!Pointers.TryGetValue(value, out cursor))
                    cursor = Cursors.Default;
                this.mMetaDraw.Cursor = cursor;
                // Disposes the replaced cursor only when it is not a shared table cursor, so a
                // cursor built from MouseIcon is released once it is replaced.
                if (!Pointers.ContainsValue(previous))
                    previous.Dispose();
            }
        }

        /// <summary>
        /// Closes and disposes the host form, which also disposes the control inside it. The object
        /// is not usable afterwards.
        /// </summary>
        public void Terminate()
        {
            this.mForm.Close();
            this.mForm.Dispose();
        }

        /// <summary>
        /// Delegates to a new Functions instance, which returns true only when some character is
        /// above 255, and false for null or empty input.
        /// </summary>
        public bool ContainsUnicodeCharacter(string input)
        {
            return new Functions().ContainsUnicodeCharacter(input);
        }
        #endregion

        #region Objects
        public ED EditMode
        {
            get
            {
                // In Draw mode the ED comes from the draw type through DrawModes; otherwise it
                // comes from Modes. First throws if the current mode or draw type is not listed.
                if (this.mMetaDraw.EditMode == BTIS.MetaDraw.EditMode.Draw)
                    return DrawModes.First(m => m.Value == (OT)this.mMetaDraw.DrawType).Key;
                return Modes.First(m => m.Value == this.mMetaDraw.EditMode).Key;
            }
            set
            {
                // A drawing mode sets the draw type first, then switches the control to Draw mode;
                // any other mode is looked up in Modes.
                OT type;
                if (DrawModes.TryGetValue(value, out type))
                {
                    this.mMetaDraw.DrawType = (ObjectType)type;
                    this.mMetaDraw.EditMode = BTIS.MetaDraw.EditMode.Draw;
                }
                else
                    this.mMetaDraw.EditMode = Modes[value];
            }
        }

        /// <summary>
        /// EditFlags is cast numerically both ways, so EFLG and EditOptions must share bit values.
        /// </summary>
        public EFLG EditFlags { get { return (EFLG)this.mMetaDraw.EditFlags; } set { this.mMetaDraw.EditFlags = (EditOptions)value; } }

        public void AddObjectDefault(OT objType)
        {
            this.mMetaDraw.AddObject((ObjectType)objType);
        }

        /// <summary>
        /// The corners are passed to the control as top-left and bottom-right points in the same
        /// units it uses for InsertImage, which are logical coordinates.
        /// </summary>
        public void AddObject(OT objType, int left, int top, int right, int bottom)
        {
            this.mMetaDraw.AddObject((ObjectType)objType, new PointF(left, top), new PointF(right, bottom));
        }

        /// <summary>
        /// Removes each target from its parent's Children or, for a top-level object, from the
        /// drawing, all in one delete edit. An empty target list returns before any edit is made.
        /// </summary>
        public void RemoveObject(OBJ objHandle)
        {
            List<MDObject> objects = this.Targets(objHandle);
            if (objects.Count == 0)
                return;
            this.mMetaDraw.Edit(ChangeType.ObjectDelete, () =>
            {
                objects.ForEach(o => (o.Parent == null ? this.mMetaDraw.Objects : o.Parent.Children).Remove(o));
                // Clears the current object when Flatten of the removed objects contains it, so it
                // does not point at a removed object.
                if (BTIS.MetaDraw.MetaDraw.Flatten(objects).Contains(this.CurrentObject))
                    this.mMetaDraw.CurrentObject = null;
            });
        }

        /// <summary>
        /// Empties the drawing and clears the current object together inside one delete edit.
        /// </summary>
        public void Clear()
        {
            this.mMetaDraw.Edit(ChangeType.ObjectDelete, () =>
            {
                this.mMetaDraw.Objects.Clear();
                this.mMetaDraw.CurrentObject = null;
            });
        }

        public int ObjCount(OBJ handle)
        {
            return this.Targets(handle).Count;
        }

        /// <summary>
        /// Only toggles whether attributes act on the selection: SELECTED or SEL_ATTR turn it on
        /// and any other value turns it off. The getter reports only SELECTED or DEFAULT.
        /// </summary>
        public OBJ Current
        {
            get { return this.mMetaDraw.AttributesOnSelection ? OBJ.SELECTED : OBJ.DEFAULT; }
            set { this.mMetaDraw.AttributesOnSelection = value == OBJ.SELECTED || value == OBJ.SEL_ATTR; }
        }

        /// <summary>
        /// Write-only command property. Each ACT value runs one operation on the selection, the
        /// current object or the clipboard, mostly inside a single Edit of the matching change
        /// type. Values not handled below do nothing.
        /// </summary>
        public ACT Action
        {
            set
            {
                // objects and selection are the control's own lists, which the lambdas below
                // change in place.
                List<MDObject> objects = this.mMetaDraw.Objects, selection = this.mMetaDraw.Selection;
                switch (value)
                {
                    // Wraps the selection in a new selected group that gets a clone of the default
                    // attributes, and makes the group current. With nothing selected, no edit is
                    // made.
                    case ACT.GROUP:
                        if (selection.Count == 0)
                            return;
                        this.mMetaDraw.Edit(ChangeType.ObjectGroup, () =>
                        {
                            MDObject group = new MDObject { Type = ObjectType.Group, Attributes = this.mMetaDraw.DefaultAttributes.Clone(), Selected = true };
                            // The insert index assumes a contiguous selection in drawing order.
                            // For example, a selection at positions 3, 4 and 5 gives 5 - 3 + 1 =
                            // 3, which is where the group goes once the three are removed.
                            int index = objects.IndexOf(selection.Last()) - selection.Count + 1;
                            selection.ForEach(o => { objects.Remove(o); o.Selected = false; o.Parent = group; });
                            group.Children.AddRange(selection);
                            // OrigSize is read from the bounds only after the children are added,
                            // so it covers them.
                            group.OrigSize = group.Bounds.Size;
                            objects.Insert(index, group);
                            this.mMetaDraw.CurrentObject = group;
                        });
                        break;
                    case ACT.UNGROUP:
                        // Replaces each selected group in place with its children, which become
                        // top-level and selected. ToList collects the groups before the loop
                        // changes the drawing. If a group was current, its first child becomes
                        // current, or null for an empty group.
                        this.mMetaDraw.Edit(ChangeType.ObjectUngroup, () => selection.Where(o => o.Type == ObjectType.Group).ToList().ForEach(group =>
                        {
                            int index = objects.IndexOf(group);
                            objects.Remove(group);
                            group.Children.ForEach(o => { o.Parent = null; o.Selected = true; });
                            objects.InsertRange(index, group.Children);
                            if (this.CurrentObject == group)
                                this.mMetaDraw.CurrentObject = group.Children.FirstOrDefault();
                        }));
                        break;
                    // Moves the whole selection, keeping its order, to the start of the top-level
                    // list for SENDBACK or to the end for MOVEFRONT.
                    case ACT.SENDBACK:
                    case ACT.MOVEFRONT:
                        this.mMetaDraw.Edit(ChangeType.ObjectChange, () =>
                        {
                            selection.ForEach(o => objects.Remove(o));
                            objects.InsertRange(value == ACT.SENDBACK ? 0 : objects.Count, selection);
                        });
                        break;
                    // Swaps each selected object with its neighbour one place up or down, skipping
                    // the move when the neighbour is selected or the list ends.
                    case ACT.ONEDOWN:
                    case ACT.ONEUP:
                        int step = value == ACT.ONEUP ? 1 : -1;
                        this.mMetaDraw.Edit(ChangeType.ObjectChange, () =>
                        {
                            // Moving up walks the selection backwards so the leading object moves
                            // first. For example, with 5 objects and 2 and 3 selected, 3 swaps
                            // with 4, then 2 swaps with the now-unselected object at 3, so both
                            // rise by one.
                            foreach (MDObject o in step > 0 ? Enumerable.Reverse(selection) : selection)
                            {
                                int index = objects.IndexOf(o);
                                MDObject other = At(objects, index + step);
                                if (other != null && !other.Selected)
                                {
                                    objects[index] = other;
                                    objects[index + step] = o;
                                }
                            }
                        });
                        break;
                    // Mirrors each point across the vertical centre line of the object's own
                    // bounds, mapping x to Left + Right - x. For example, bounds from 10 to 30 map
                    // x = 12 to 28. Images inside are flipped to match.
                    case ACT.FLIPHORZ:
                        this.Transform(selection, (b, p) => new PointF(b.Left + b.Right - p.X, p.Y), RotateFlipType.RotateNoneFlipX);
                        break;
                    case ACT.FLIPVERT:
                        this.Transform(selection, (b, p) => new PointF(p.X, b.Top + b.Bottom - p.Y), RotateFlipType.RotateNoneFlipY);
                        break;
                    // Quarter turn about the bounds centre (cx, cy), mapping (x, y) to (cx + y -
                    // cy, cy - x + cx). For example, bounds 0,0,20,10 have centre (10,5) and map
                    // (20,5) to (10,-5). Images are rotated 270 degrees.
                    case ACT.ROTATELEFT:
                        this.Transform(selection, (b, p) => new PointF(b.X + b.Width / 2 + p.Y - b.Y - b.Height / 2,
                            b.Y + b.Height / 2 - p.X + b.X + b.Width / 2), RotateFlipType.Rotate270FlipNone);
                        break;
                    // The opposite quarter turn, mapping (x, y) to (cx - y + cy, cy + x - cx).
                    // With the same bounds, (20,5) maps to (10,15). Images are rotated 90 degrees.
                    case ACT.ROTATERIGHT:
                        this.Transform(selection, (b, p) => new PointF(b.X + b.Width / 2 - p.Y + b.Y + b.Height / 2,
                            b.Y + b.Height / 2 + p.X - b.X - b.Width / 2), RotateFlipType.Rotate90FlipNone);
                        break;
                    // Lets the user pick a file in a dialog owned by the host form, infers its
                    // type from the extension, and adds it as a new image object (insert is true)
                    // rather than replacing the current object's picture.
                    case ACT.IMAGEINSERT:
                        using (OpenFileDialog dialog = new OpenFileDialog())
                            if (dialog.ShowDialog(this.mForm) == DialogResult.OK)
                                this.LoadPicture(() => File.ReadAllBytes(dialog.FileName), PIC.PICTURECURRENT, TypeOf(dialog.FileName, PICTYPE.DEFAULT), true);
                        break;
                    // Copies the current object's picture to the clipboard as a bitmap.
                    case ACT.IMAGECOPY:
                        this.CopyToClipboard(CLB.BITMAP, PIC.PICTURECURRENT);
                        break;
                    // Adds the clipboard picture as a new image object. Nothing happens when the
                    // clipboard holds no image.
                    case ACT.IMAGEPICTURE:
                        this.InsertImage(this.ClipboardPicture());
                        break;
                    // Reads the clipboard picture before copying over it, and gives it to the
                    // current object only if the current picture was copied out, so the two are
                    // exchanged.
                    case ACT.IMAGESWAP:
                        MDPicture pasted = this.ClipboardPicture();
                        if (pasted != null && this.CopyToClipboard(CLB.BITMAP, PIC.PICTURECURRENT) != CLB.NONE)
                            this.SetPicture(PIC.PICTURECURRENT, pasted);
                        break;
                    // Round-trips the selection through MDObject.Save and Load to build new
                    // objects, which AddCopies then offsets and adds.
                    case ACT.DUPLICATE:
                        this.AddCopies(MDObject.Load(MDObject.Save(selection)));
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a point mapping to each object, all as one rotate edit. Each object's bounds are
        /// read before its points change, so every point uses the same centre and edges. Every
        /// picture image among the objects Flatten gives for it is rotated or flipped to match.
        /// </summary>
        private void Transform(List<MDObject> objects, Func<RectangleF, PointF, PointF> move, RotateFlipType flip)
        {
            this.mMetaDraw.Edit(ChangeType.ObjectRotate, () => objects.ForEach(o =>
            {
                RectangleF bounds = o.Bounds;
                o.Transform(p => move(bounds, p));
                foreach (MDObject image in BTIS.MetaDraw.MetaDraw.Flatten(new[] { o }).Where(x => x.Picture != null && x.Picture.Image != null))
                    image.Picture.Image.RotateFlip(flip);
            }));
        }

        /// <summary>
        /// Adds copies as one add edit: deselects the existing top-level objects, shifts each copy
        /// 10 logical units right and down so it sits offset from its source, appends the copies at
        /// the end of the list and makes the last one current. An empty list does nothing.
        /// </summary>
        private void AddCopies(List<MDObject> copies)
        {
            if (copies.Count == 0)
                return;
            this.mMetaDraw.Edit(ChangeType.ObjectAdd, () =>
            {
                this.mMetaDraw.Objects.ForEach(o => o.Selected = false);
                copies.ForEach(o => o.Transform(p => new PointF(p.X + 10, p.Y + 10)));
                this.mMetaDraw.Objects.AddRange(copies);
                this.mMetaDraw.CurrentObject = copies.Last();
            });
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Getters read the control's Attributes and setters pass a change to SetAttributes. Enum
        /// values are cast as numbers, and colors are converted to and from OLE color ints; for
        /// example, pure red is 0x0000FF in OLE form.
        /// </summary>
        public TXT_H TextHAlign { get { return (TXT_H)this.Attributes.TextHAlign; } set { this.SetAttributes(a => a.TextHAlign = (int)value); } }
        public TXT_V TextVAlign { get { return (TXT_V)this.Attributes.TextVAlign; } set { this.SetAttributes(a => a.TextVAlign = (int)value); } }
        public TXT TextStyle { get { return (TXT)this.Attributes.TextStyle; } set { this.SetAttributes(a => a.TextStyle = (int)value); } }
        public int TextColor { get { return ColorTranslator.ToOle(this.Attributes.TextColor); } set { this.SetAttributes(a => a.TextColor = ColorTranslator.FromOle(value)); } }
        public PS LineStyle { get { return (PS)this.Attributes.LineStyle; } set { this.SetAttributes(a => a.LineStyle = (int)value); } }
        public int LineColor { get { return ColorTranslator.ToOle(this.Attributes.LineColor); } set { this.SetAttributes(a => a.LineColor = ColorTranslator.FromOle(value)); } }
        public float LineWidth { get { return this.Attributes.LineWidth; } set { this.SetAttributes(a => a.LineWidth = value); } }
        public FS FillStyle { get { return (FS)this.Attributes.FillStyle; } set { this.SetAttributes(a => a.FillStyle = (int)value); } }
        public int FillColor { get { return ColorTranslator.ToOle(this.Attributes.FillColor); } set { this.SetAttributes(a => a.FillColor = ColorTranslator.FromOle(value)); } }
        public BS BackStyle { get { return (BS)this.Attributes.BackStyle; } set { this.SetAttributes(a => a.BackStyle = (int)value); } }
        public int BackColor { get { return ColorTranslator.ToOle(this.Attributes.BackColor); } set { this.SetAttributes(a => a.BackColor = ColorTranslator.FromOle(value)); } }
        public SHADOW ObjShadow { get { return (SHADOW)this.Attributes.Shadow; } set { this.SetAttributes(a => a.Shadow = (int)value); } }
        public int ObjShadowColor { get { return ColorTranslator.ToOle(this.Attributes.ShadowColor); } set { this.SetAttributes(a => a.ShadowColor = ColorTranslator.FromOle(value)); } }
        public string FontName { get { return this.Attributes.FontName; } set { this.SetAttributes(a => a.FontName = value); } }
        public float FontSize { get { return this.Attributes.FontSize; } set { this.SetAttributes(a => a.FontSize = value); } }
        /// <summary>
        /// The four font flags each map to one FontStyle bit of the attribute's FontStyle.
        /// </summary>
        public bool FontBold { get { return this.HasFontStyle(FontStyle.Bold); } set { this.SetFontStyle(FontStyle.Bold, value); } }
        public bool FontItalic { get { return this.HasFontStyle(FontStyle.Italic); } set { this.SetFontStyle(FontStyle.Italic, value); } }
        public bool FontStrikethru { get { return this.HasFontStyle(FontStyle.Strikeout); } set { this.SetFontStyle(FontStyle.Strikeout, value); } }
        public bool FontUnderline { get { return this.HasFontStyle(FontStyle.Underline); } set { this.SetFontStyle(FontStyle.Underline, value); } }
        public float FontWidth { get { return this.Attributes.FontWidth; } set { this.SetAttributes(a => a.FontWidth = value); } }
        public int FontCharSet { get { return this.Attributes.FontCharSet; } set { this.SetAttributes(a => a.FontCharSet = value); } }

        private bool HasFontStyle(FontStyle style)
        {
            return (this.Attributes.FontStyle & style) != 0;
        }

        /// <summary>
        /// Sets or clears a single FontStyle bit and leaves the others; for example, Bold|Italic
        /// with Italic turned off gives Bold.
        /// </summary>
        private void SetFontStyle(FontStyle style, bool on)
        {
            this.SetAttributes(a => a.FontStyle = on ? a.FontStyle | style : a.FontStyle & ~style);
        }
        #endregion

        #region Current object
        public MOVE ObjMove
        {
            set
            {
                // Sibling moves use the parent's Children, or the top-level list when there is no
                // parent or no current object. Selection moves use Selection.
                MDObject current = this.CurrentObject;
                List<MDObject> siblings = current == null || current.Parent == null ? this.mMetaDraw.Objects : current.Parent.Children;
                List<MDObject> selection = this.mMetaDraw.Selection;
                int index = siblings.IndexOf(current), selected = selection.IndexOf(current);
                switch (value)
                {
                    // A move past either end gives null, which leaves no object current. From no
                    // current object, IndexOf gives -1, so NEXT lands on index 0, the first
                    // sibling.
                    case MOVE.NEXT: current = At(siblings, index + 1); break;
                    // With no current object, PREV starts from past the end and so lands on the
                    // last sibling; SEL_PREV does the same when the current object is not
                    // selected.
                    case MOVE.PREV: current = At(siblings, (current == null ? siblings.Count : index) - 1); break;
                    case MOVE.FIRST: current = At(siblings, 0); break;
                    case MOVE.LAST: current = At(siblings, siblings.Count - 1); break;
                    case MOVE.PARENT: current = current == null ? null : current.Parent; break;
                    case MOVE.CHILD_FIRST: current = current == null ? null : At(current.Children, 0); break;
                    case MOVE.CHILD_LAST: current = current == null ? null : At(current.Children, current.Children.Count - 1); break;
                    case MOVE.SEL_NEXT: current = At(selection, selected + 1); break;
                    case MOVE.SEL_PREV: current = At(selection, (selected < 0 ? selection.Count : selected) - 1); break;
                    case MOVE.SEL_FIRST: current = At(selection, 0); break;
                    case MOVE.SEL_LAST: current = At(selection, selection.Count - 1); break;
                    case MOVE.CONT_OPENED:
                    // Both values take the last opened object anywhere in the flattened drawing,
                    // or null when none is opened.
                    case MOVE.OBJ_OPENED: current = BTIS.MetaDraw.MetaDraw.Flatten(this.mMetaDraw.Objects).LastOrDefault(o => o.Opened); break;
                    case MOVE.CONT_MAIN: current = null; break;
                    case MOVE.CONT_FIRST: current = At(this.mMetaDraw.Objects, 0); break;
                    case MOVE.CONT_LAST: current = At(this.mMetaDraw.Objects, this.mMetaDraw.Objects.Count - 1); break;
                }
                // Sets the result even when it is null, then repaints so the new current object
                // shows.
                this.mMetaDraw.CurrentObject = current;
                this.mMetaDraw.Invalidate();
            }
        }

        /// <summary>
        /// The setter writes Opened directly and reports an ObjectOpen change through OnChange
        /// instead of going through Edit.
        /// </summary>
        public bool ObjOpened
        {
            get { return this.Get(o => o.Opened); }
            set
            {
                if (this.CurrentObject == null)
                    return;
                this.CurrentObject.Opened = value;
                this.mMetaDraw.OnChange(ChangeType.ObjectOpen);
            }
        }

        public bool ObjSelected
        {
            get { return this.Get(o => o.Selected); }
            // Selection goes through the control's Select rather than setting the flag directly;
            // with no current object nothing happens.
            set
            {
                if (this.CurrentObject != null)
                    this.mMetaDraw.Select(this.CurrentObject, value);
            }
        }

        public bool ObjVisible { get { return this.Get(o => o.Visible); } set { this.EditCurrent(ChangeType.ObjectChange, o => o.Visible = value); } }
        /// <summary>
        /// Reads as CONTAINER when no object is current; setting it retypes the current object in
        /// place.
        /// </summary>
        public OT ObjType { get { return this.CurrentObject == null ? OT.CONTAINER : (OT)this.CurrentObject.Type; } set { this.EditCurrent(ChangeType.ObjectChange, o => o.Type = (ObjectType)value); } }
        public float ObjRotation { get { return this.Get(o => o.Rotation); } set { this.EditCurrent(ChangeType.ObjectRotate, o => o.Rotation = value); } }

        public OS ObjStatus
        {
            // Bits 0x30 are rebuilt from Selected and Visible instead of taken from the stored
            // Status. For example, Status 0x31 on an unselected, visible object reads as 0x21.
            get { return this.Get(o => (OS)(o.Status & ~0x30 | (o.Selected ? 0x10 : 0) | (o.Visible ? 0x20 : 0))); }
            set
            {
                // Stores the whole value and also sets Selected and Visible from its SELECTED and
                // VISIBLE flags, so the getter reports the same state.
                this.EditCurrent(ChangeType.ObjectChange, o =>
                {
                    o.Status = (int)value;
                    o.Selected = (value & OS.SELECTED) != 0;
                    o.Visible = (value & OS.VISIBLE) != 0;
                });
            }
        }

        /// <summary>
        /// Bounds are in logical units and read as 0 when no object is current.
        /// </summary>
        public float ObjLeft { get { return this.Get(o => o.Bounds.Left); } }
        public float ObjTop { get { return this.Get(o => o.Bounds.Top); } }
        public float ObjRight { get { return this.Get(o => o.Bounds.Right); } }
        public float ObjBottom { get { return this.Get(o => o.Bounds.Bottom); } }
        public float ObjWidth { get { return this.Get(o => o.Bounds.Width); } }
        public float ObjHeight { get { return this.Get(o => o.Bounds.Height); } }
        /// <summary>
        /// OrigWidth and OrigHeight each replace one dimension of OrigSize and keep the other.
        /// </summary>
        public float OrigWidth { get { return this.Get(o => o.OrigSize.Width); } set { this.EditCurrent(ChangeType.ObjectChange, o => o.OrigSize = new SizeF(value, o.OrigSize.Height)); } }
        public float OrigHeight { get { return this.Get(o => o.OrigSize.Height); } set { this.EditCurrent(ChangeType.ObjectChange, o => o.OrigSize = new SizeF(o.OrigSize.Width, value)); } }
        public string Text { get { return this.Get(o => o.Text); } set { this.EditCurrent(ChangeType.ObjectChange, o => o.Text = value); } }

        /// <summary>
        /// Returns the current object's bounds rounded to whole numbers, in pixels when crdType has
        /// PIXELS and in logical units otherwise. With no current object, the bounds default to an
        /// empty rectangle at the origin.
        /// </summary>
        public void GetBounds(ref int left, ref int top, ref int right, ref int bottom, CRD crdType)
        {
            RectangleF r = this.Get(o => o.Bounds);
            if ((crdType & CRD.PIXELS) != 0)
                r = this.Map(r, this.mMetaDraw.LogicToClient);
            // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            left = (int)Math.Round(r.Left);
            top = (int)Math.Round(r.Top);
            right = (int)Math.Round(r.Right);
            bottom = (int)Math.Round(r.Bottom);
        }

        /// <summary>
        /// Builds logical corners, converting from pixels when PIXELS is set, then snaps each
        /// corner through the control's Snap. The change is recorded as a move when the size is
        /// unchanged and as a resize otherwise.
        /// </summary>
        public void SetBounds(int left, int top, int right, int bottom, CRD crdType)
        {
            RectangleF r = RectangleF.FromLTRB(left, top, right, bottom);
            if ((crdType & CRD.PIXELS) != 0)
                r = this.Map(r, this.mMetaDraw.ClientToLogic);
            r = this.Map(r, this.mMetaDraw.Snap);
            this.EditCurrent(this.Get(o => o.Bounds.Size) == r.Size ? ChangeType.ObjectMove : ChangeType.ObjectResize, o => o.SetBounds(r));
        }

        /// <summary>
        /// Returns up to parNum points starting at index parFirst, flattened to x,y pairs. For
        /// example, points (1,2),(3,4),(5,6) with parFirst 1 and parNum 5 give {3,4,5,6}. PIXELS
        /// takes precedence over LOGIC_LOCAL, which measures from the bounds' top-left. Returns an
        /// empty array when no object is current.
        /// </summary>
        public int[] ObjGetParams(int parFirst, int parNum, CRD crdType)
        {
            MDObject current = this.CurrentObject;
            if (current == null)
                return new int[0];
            RectangleF bounds = current.Bounds;
            return current.Points.Skip(parFirst).Take(parNum).SelectMany(p =>
            {
                PointF q = (crdType & CRD.PIXELS) != 0 ? this.mMetaDraw.LogicToClient(p)
                    : (crdType & CRD.LOGIC_LOCAL) != 0 ? new PointF(p.X - bounds.X, p.Y - bounds.Y) : p;
                return new[] { (int)Math.Round(q.X), (int)Math.Round(q.Y) };
            }).ToArray();
        }

        /// <summary>
        /// Reads parNum x,y pairs from parArr, so it needs at least 2*parNum entries, and converts
        /// them like ObjGetParams in reverse. Returns the new point count, or 0 when no object is
        /// current.
        /// </summary>
        public int ObjSetParams(int parFirst, int parNum, int[] parArr, SETPARAMS crdType)
        {
            MDObject current = this.CurrentObject;
            if (current == null)
                return 0;
            // Bounds are taken before the edit, so LOGIC_LOCAL offsets are relative to the
            // object's position before any points change.
            RectangleF bounds = current.Bounds;
            List<PointF> points = Enumerable.Range(0, parNum).Select(i =>
            {
                PointF p = new PointF(parArr[2 * i], parArr[2 * i + 1]);
                return (crdType & SETPARAMS.PIXELS) != 0 ? this.mMetaDraw.ClientToLogic(p)
                    : (crdType & SETPARAMS.LOGIC_LOCAL) != 0 ? new PointF(p.X + bounds.X, p.Y + bounds.Y) : p;
            }).ToList();
            this.mMetaDraw.Edit(ChangeType.ObjectChange, () =>
            {
                // ADD appends all points. Otherwise points overwrite from parFirst and extend past
                // the end; for example, 3 points with parFirst 2 and parNum 2 overwrite index 2
                // and append one, giving 4. A parFirst past the end simply appends.
                if ((crdType & SETPARAMS.ADD) != 0)
                    current.Points.AddRange(points);
                else
                    for (int i = 0; i < points.Count; i++)
                        if (parFirst + i < current.Points.Count)
                            current.Points[parFirst + i] = points[i];
                        else
                            current.Points.Add(points[i]);
            });
            return current.Points.Count;
        }

        /// <summary>
        /// Converts the client pixel position to logical coordinates, asks the control for hits
        /// with the given options, makes the first hit current and returns the number of hits. With
        /// no hit, the current object is left unchanged.
        /// </summary>
        public int ObjectsHitTest(int PosX, int PosY, BTIS.MetaDraw.HitTestFlags Options)
        {
            List<MDObject> hits = this.mMetaDraw.HitTest(this.mMetaDraw.ClientToLogic(new PointF(PosX, PosY)), Options);
            if (hits.Count > 0)
                this.mMetaDraw.CurrentObject = hits[0];
            return hits.Count;
        }
        #endregion

        #region View and grid
        /// <summary>
        /// Setters that change what is drawn go through View so the control repaints; the others
        /// pass straight through.
        /// </summary>
        public SCALE AutoScale { get { return (SCALE)this.mMetaDraw.AutoScaleStyle; } set { this.mMetaDraw.AutoScaleStyle = (int)value; } }
        public float ZoomFactor { get { return this.mMetaDraw.Zoom; } set { this.View(() => this.mMetaDraw.Zoom = value); } }
        public bool ZoomCentering { get { return this.mMetaDraw.ZoomCentering; } set { this.mMetaDraw.ZoomCentering = value; } }
        public int PicLeft { get { return this.mMetaDraw.PicLeft; } set { this.View(() => this.mMetaDraw.PicLeft = value); } }
        public int PicTop { get { return this.mMetaDraw.PicTop; } set { this.View(() => this.mMetaDraw.PicTop = value); } }
        public int PicWidth { get { return this.mMetaDraw.PicWidth; } set { this.View(() => this.mMetaDraw.PicWidth = value); } }
        public int PicHeight { get { return this.mMetaDraw.PicHeight; } set { this.View(() => this.mMetaDraw.PicHeight = value); } }
        public float PicXSize { get { return this.mMetaDraw.PicXSize; } set { this.View(() => this.mMetaDraw.PicXSize = value); } }
        public float PicYSize { get { return this.mMetaDraw.PicYSize; } set { this.View(() => this.mMetaDraw.PicYSize = value); } }
        public float PicXOfs { get { return this.mMetaDraw.PicXOfs; } set { this.View(() => this.mMetaDraw.PicXOfs = value); } }
        public float PicYOfs { get { return this.mMetaDraw.PicYOfs; } set { this.View(() => this.mMetaDraw.PicYOfs = value); } }
        /// <summary>
        /// Visible client width and height in logical units, measured as the logical distance from
        /// the client origin to its right or bottom edge.
        /// </summary>
        public float ClientWidth { get { return this.mMetaDraw.ClientToLogic(new PointF(this.mMetaDraw.ClientSize.Width, 0)).X - this.mMetaDraw.ClientToLogic(PointF.Empty).X; } }
        public float ClientHeight { get { return this.mMetaDraw.ClientToLogic(new PointF(0, this.mMetaDraw.ClientSize.Height)).Y - this.mMetaDraw.ClientToLogic(PointF.Empty).Y; } }
        public int PicBackColor { get { return ColorTranslator.ToOle(this.mMetaDraw.PicBackColor); } set { this.View(() => this.mMetaDraw.PicBackColor = ColorTranslator.FromOle(value)); } }
        public int PicBorderColor { get { return ColorTranslator.ToOle(this.mMetaDraw.PicBorderColor); } set { this.View(() => this.mMetaDraw.PicBorderColor = ColorTranslator.FromOle(value)); } }
        public bool Redraw { get { return this.mMetaDraw.Redraw; } set { this.mMetaDraw.Redraw = value; } }
        public bool ShowInvisible { get { return this.mMetaDraw.ShowInvisible; } set { this.View(() => this.mMetaDraw.ShowInvisible = value); } }
        public PAINT Repaint { get { return (PAINT)this.mMetaDraw.Repaint; } set { this.mMetaDraw.Repaint = (int)value; } }
        public SCROLL ScrollMouse { get { return (SCROLL)this.mMetaDraw.ScrollMouse; } set { this.mMetaDraw.ScrollMouse = (int)value; } }
        public bool ScrollCheck { get { return this.mMetaDraw.ScrollCheck; } set { this.mMetaDraw.ScrollCheck = value; } }
        public bool ScrollKeyboard { get { return this.mMetaDraw.ScrollKeyboard; } set { this.mMetaDraw.ScrollKeyboard = value; } }

        /// <summary>
        /// Converts one coordinate alone by converting a point on that axis, with the other
        /// coordinate set to 0, and rounding the result.
        /// </summary>
        public int ClientToLogicX(int Pos)
        {
            return (int)Math.Round(this.mMetaDraw.ClientToLogic(new PointF(Pos, 0)).X);
        }

        public int ClientToLogicY(int Pos)
        {
            return (int)Math.Round(this.mMetaDraw.ClientToLogic(new PointF(0, Pos)).Y);
        }

        public int LogicToClientX(int Crd)
        {
            return (int)Math.Round(this.mMetaDraw.LogicToClient(new PointF(Crd, 0)).X);
        }

        public int LogicToClientY(int Crd)
        {
            return (int)Math.Round(this.mMetaDraw.LogicToClient(new PointF(0, Crd)).Y);
        }

        public bool GridAlign { get { return this.mMetaDraw.GridAlign; } set { this.mMetaDraw.GridAlign = value; } }
        public int GridColor { get { return ColorTranslator.ToOle(this.mMetaDraw.GridColor); } set { this.View(() => this.mMetaDraw.GridColor = ColorTranslator.FromOle(value)); } }
        public int GridWidth { get { return this.mMetaDraw.GridWidth; } set { this.View(() => this.mMetaDraw.GridWidth = value); } }
        public int GridHeight { get { return this.mMetaDraw.GridHeight; } set { this.View(() => this.mMetaDraw.GridHeight = value); } }
        public GRID GridShow { get { return (GRID)this.mMetaDraw.GridShow; } set { this.View(() => this.mMetaDraw.GridShow = (BTIS.MetaDraw.GridShow)value); } }
        public GRID GridStyle { get { return (GRID)this.mMetaDraw.GridStyle; } set { this.View(() => this.mMetaDraw.GridStyle = (int)value); } }
        public float MarkerSize { get { return this.mMetaDraw.MarkerSize; } set { this.View(() => this.mMetaDraw.MarkerSize = value); } }

        /// <summary>
        /// Marker colors are stored per MarkerType in the control and exchanged as OLE color ints.
        /// </summary>
        public int GetMarkerColor(BTIS.MetaDraw.MarkerType MarkerType)
        {
            return ColorTranslator.ToOle(this.mMetaDraw.MarkerColors[MarkerType]);
        }

        public void SetMarkerColor(BTIS.MetaDraw.MarkerType MarkerType, int Color)
        {
            this.View(() => this.mMetaDraw.MarkerColors[MarkerType] = ColorTranslator.FromOle(Color));
        }
        #endregion

        #region Pictures
        public PICTYPE PictureType
        {
            // Reverse lookup by value; see the PictureTypes table for how None resolves.
            get { return PictureTypes.First(t => t.Value == this.mMetaDraw.PictureType).Key; }
            set { this.mMetaDraw.PictureType = PictureTypes[value]; }
        }

        public PICOPT PictureOptions { get { return (PICOPT)this.mMetaDraw.PictureOptions; } set { this.mMetaDraw.PictureOptions = (int)value; } }
        public bool PictureChanged { get { return this.mMetaDraw.PictureChanged; } set { this.mMetaDraw.PictureChanged = value; } }
        public BackPictureAlignments BackPictureAlignment { get { return this.mMetaDraw.BackPictureAlignment; } set { this.View(() => this.mMetaDraw.BackPictureAlignment = value); } }
        /// <summary>
        /// PIC.PICTURE falls to the default branches: reading renders the whole drawing, and
        /// writing clears the drawing and adds the image as one image object.
        /// </summary>
        public Image Picture { get { return this.GetPicture(PIC.PICTURE).Image; } set { this.SetPicture(PIC.PICTURE, new MDPicture { Image = value, Type = BTIS.MetaDraw.PictureType.Bitmap }); } }
        public MdPicture MdPicture { get { return Wrap(this.GetPicture(PIC.PICTURE)); } set { this.SetPicture(PIC.PICTURE, Unwrap(value)); } }
        public MdPicture BackPicture { get { return Wrap(this.GetPicture(PIC.BACKPICTURE)); } set { this.SetPicture(PIC.BACKPICTURE, Unwrap(value)); } }
        public MdPicture PictureImage { get { return Wrap(this.GetPicture(PIC.PICTUREIMAGE)); } set { this.SetPicture(PIC.PICTUREIMAGE, Unwrap(value)); } }

        /// <summary>
        /// The getter returns the current object's image, or null when no object is current. The
        /// setter accepts an MdPicture wrapper or a plain Image, which is wrapped as a bitmap
        /// picture; any other type throws on the cast.
        /// </summary>
        public object ObjectPicture
        {
            get { MDPicture picture = this.GetPicture(PIC.PICTURECURRENT); return picture == null ? null : picture.Image; }
            set { this.SetPicture(PIC.PICTURECURRENT, value is MdPicture ? Unwrap((MdPicture)value) : new MDPicture { Image = (Image)value, Type = BTIS.MetaDraw.PictureType.Bitmap }); }
        }

        /// <summary>
        /// PICTUREIMAGE and PICTURECURRENT both mean the current object's picture, which is null
        /// when no object is current. PICTURE and any unlisted source render the whole drawing into
        /// a new bitmap.
        /// </summary>
        private MDPicture GetPicture(PIC source)
        {
            switch (source)
            {
                case PIC.PICTUREIMAGE:
                case PIC.PICTURECURRENT:
                    return this.Get(o => o.Picture);
                case PIC.BACKPICTURE:
                    return this.mMetaDraw.BackPicture;
                case PIC.FILLPATTERN:
                    return this.Attributes.FillPattern;
                case PIC.MOUSECURSOR:
                    return this.mMetaDraw.MouseIcon;
                default:
                    return new MDPicture { Image = this.mMetaDraw.RenderPicture(), Type = BTIS.MetaDraw.PictureType.Bitmap };
            }
        }

        /// <summary>
        /// Mirrors GetPicture. For PICTURE or an unlisted destination, it clears the drawing and
        /// inserts the picture as a single image object.
        /// </summary>
        private void SetPicture(PIC destination, MDPicture picture)
        {
            switch (destination)
            {
                case PIC.PICTUREIMAGE:
                case PIC.PICTURECURRENT:
                    this.EditCurrent(ChangeType.ObjectChange, o => o.Picture = picture);
                    break;
                case PIC.BACKPICTURE:
                    this.View(() => this.mMetaDraw.BackPicture = picture);
                    break;
                case PIC.FILLPATTERN:
                    this.SetAttributes(a => a.FillPattern = picture);
                    break;
                case PIC.MOUSECURSOR:
                    this.mMetaDraw.MouseIcon = picture;
                    break;
                default:
                    this.Clear();
                    this.InsertImage(picture);
                    break;
            }
        }

        /// <summary>Adds an image object of the picture's size at the top left corner of the view.</summary>
        private void InsertImage(MDPicture picture)
        {
            // Nothing is added for a null picture or one whose Image is null.
            if (picture == null || picture.Image == null)
                return;
            // Both corners go through ClientToLogic, so the new object spans the image's pixel
            // size at the current view.
            this.mMetaDraw.AddObject(ObjectType.Image, this.mMetaDraw.ClientToLogic(PointF.Empty),
                this.mMetaDraw.ClientToLogic(new PointF(picture.Image.Width, picture.Image.Height))).Picture = picture;
        }

        /// <summary>
        /// An explicit type takes precedence. DEFAULT is resolved from the file extension
        /// case-insensitively; for example, "Plan.PNG" gives PNGFILE, and a missing or unknown
        /// extension gives INTERNAL.
        /// </summary>
        private static PICTYPE TypeOf(string file, PICTYPE type)
        {
            PICTYPE byExtension;
            if (type != PICTYPE.DEFAULT)
                return type;
            return Extensions.TryGetValue(Path.GetExtension(file).ToLowerInvariant(), out byExtension) ? byExtension : PICTYPE.INTERNAL;
        }

        /// <summary>
        /// File-path overloads: objData must be a path string, and the type is inferred from it
        /// when DEFAULT.
        /// </summary>
        public int LoadPicture(object objData, PIC picDst)
        {
            return this.LoadPicture(objData, picDst, PICTYPE.DEFAULT);
        }

        public int LoadPicture(object objData, PIC picDst, PICTYPE picType)
        {
            return this.LoadPicture(() => File.ReadAllBytes((string)objData), picDst, TypeOf((string)objData, picType), false);
        }

        /// <summary>
        /// Uses the control's PictureType as the format, reading as BITMAP when it is DEFAULT. If
        /// that fails under DEFAULT, it tries once more as INTERNAL drawing data. Image.FromStream
        /// detects the format itself, so BITMAP here does not limit the data to .bmp.
        /// </summary>
        public int LoadPictureFromArray(object objData, PIC picDst)
        {
            PICTYPE type = this.PictureType;
            int loaded = this.LoadPicture(() => (byte[])objData, picDst, type == PICTYPE.DEFAULT ? PICTYPE.BITMAP : type, false);
            return loaded == (int)PICTYPE.NONE && type == PICTYPE.DEFAULT ? this.LoadPicture(() => (byte[])objData, picDst, PICTYPE.INTERNAL, false) : loaded;
        }

        /// <summary>Gives the type loaded, or PICTYPE.NONE when the data can't be read as that type.</summary>
        private int LoadPicture(Func<byte[]> read, PIC destination, PICTYPE type, bool insert)
        {
            try
            {
                // The stream is left open because Image.FromStream needs its source for as long as
                // the image is used.
                MemoryStream data = new MemoryStream(read());
                // INTERNAL data aimed at the drawing itself replaces the drawing through LoadData.
                // For any other destination, INTERNAL falls through and is read as an image.
                if (type == PICTYPE.INTERNAL && (destination == PIC.PICTURE || destination == PIC.PICTURECLIP))
                {
                    this.mMetaDraw.LoadData(data.ToArray());
                    return (int)type;
                }
                // A type with no PictureTypes entry throws here; the catch below reports it as
                // NONE.
                MDPicture picture = new MDPicture { Type = PictureTypes[type] };
                if (type == PICTYPE.ICON)
                    picture.Icon = new Icon(data);
                else
                    picture.Image = Image.FromStream(data);
                if (insert)
                    this.InsertImage(picture);
                else
                    this.SetPicture(destination, picture);
                return (int)type;
            }
            catch
            {
                // Any failure, whether reading the source, an unmapped type or undecodable data,
                // gives NONE instead of an exception.
                return (int)PICTYPE.NONE;
            }
        }

        public void SavePicture(object objData, PIC picSrc)
        {
            this.SavePicture(objData, picSrc, PICTYPE.DEFAULT);
        }

        /// <summary>
        /// Writes the file only when there is data, so a source with no picture leaves any existing
        /// file as it was.
        /// </summary>
        public void SavePicture(object objData, PIC picSrc, PICTYPE picType)
        {
            byte[] data = this.SavePicture(picSrc, TypeOf((string)objData, picType));
            if (data != null)
                File.WriteAllBytes((string)objData, data);
        }

        /// <summary>
        /// Uses PictureType as the format, or PNG when it is DEFAULT. Returns null when the source
        /// has no image.
        /// </summary>
        public byte[] SavePictureToArray(PIC picSrc)
        {
            return this.SavePicture(picSrc, this.PictureType == PICTYPE.DEFAULT ? PICTYPE.PNGFILE : this.PictureType);
        }

        private byte[] SavePicture(PIC source, PICTYPE type)
        {
            // INTERNAL for the drawing itself serializes every top-level object with
            // MDObject.Save, the same form that SaveData writes.
            if (type == PICTYPE.INTERNAL && (source == PIC.PICTURE || source == PIC.PICTURECLIP))
                return MDObject.Save(this.mMetaDraw.Objects);
            MDPicture picture = this.GetPicture(source);
            if (picture == null || picture.Image == null)
                return null;
            using (MemoryStream data = new MemoryStream())
            {
                ImageFormat format;
                // Saves as an icon only when ICON is asked for and an Icon is present; otherwise
                // the image is encoded with the Formats entry, or as PNG.
                if (type == PICTYPE.ICON && picture.Icon != null)
                    picture.Icon.Save(data);
                else
                    picture.Image.Save(data, Formats.TryGetValue(type, out format) ? format : ImageFormat.Png);
                return data.ToArray();
            }
        }

        /// <summary>
        /// Rotates the current object's image in place inside a rotate edit: Toleft is 270 degrees,
        /// ToRight is 90, and any other value is 180. Nothing happens without a current image.
        /// </summary>
        public void RotatePicture(RotateType type)
        {
            RotateFlipType flip = type == RotateType.Toleft ? RotateFlipType.Rotate270FlipNone
                : type == RotateType.ToRight ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate180FlipNone;
            MDPicture picture = this.GetPicture(PIC.PICTURECURRENT);
            if (picture != null && picture.Image != null)
                this.EditCurrent(ChangeType.ObjectRotate, o => picture.Image.RotateFlip(flip));
        }
        #endregion

        #region Data, clipboard, undo and export
        /// <summary>
        /// Writes all top-level objects to the given file path in MDObject.Save form; LoadData
        /// reads that form back through the control.
        /// </summary>
        public void SaveData(object objSource)
        {
            File.WriteAllBytes((string)objSource, MDObject.Save(this.mMetaDraw.Objects));
        }

        public void LoadData(object objSource)
        {
            this.mMetaDraw.LoadData(File.ReadAllBytes((string)objSource));
        }

        public CLB CopyToClipboard(CLB ClBrdMask)
        {
            return this.CopyToClipboard(ClBrdMask, PIC.PICTURE);
        }

        /// <summary>
        /// Builds one DataObject holding the serialized selection under the private format when
        /// METADRAW is asked and something is selected, and the source picture as both Base64 PNG
        /// and a standard bitmap when BITMAP is asked.
        /// </summary>
        public CLB CopyToClipboard(CLB ClBrdMask, PIC Src)
        {
            CLB done = CLB.NONE;
            DataObject data = new DataObject();
            List<MDObject> selection = this.mMetaDraw.Selection;
            if ((ClBrdMask & CLB.METADRAW) != 0 && selection.Count > 0)
            {
                data.SetData(MetaDrawFormat, System.Convert.ToBase64String(MDObject.Save(selection)));
                done |= CLB.METADRAW;
            }
            MDPicture picture = (ClBrdMask & CLB.BITMAP) != 0 ? this.GetPicture(Src) : null;
            if (picture != null && picture.Image != null)
            {
                using (MemoryStream png = new MemoryStream())
                {
                    picture.Image.Save(png, ImageFormat.Png);
                    data.SetData(BitmapFormat, System.Convert.ToBase64String(png.ToArray()));
                }
                data.SetData(DataFormats.Bitmap, picture.Image);
                done |= CLB.BITMAP;
            }
            // CLEAR empties the clipboard before the new data is placed, so asking for CLEAR with
            // data replaces the old content.
            if ((ClBrdMask & CLB.CLEAR) != 0)
            {
                Clipboard.Clear();
                done |= CLB.CLEAR;
            }
            // The object is placed only if it holds something, with copy set to true so it stays
            // on the clipboard after the process exits. Returns the flags actually carried out.
            if ((done & (CLB.METADRAW | CLB.BITMAP)) != 0)
                Clipboard.SetDataObject(data, true);
            return done;
        }

        public CLB PasteFromClipboard(CLB ClBrdMask)
        {
            return this.PasteFromClipboard(ClBrdMask, PIC.PICTURE);
        }

        /// <summary>
        /// Pasted objects are added as offset copies. A picture goes in as a new image object for
        /// PICTURE and to the given destination otherwise. CLEAR runs after reading, so the
        /// clipboard is emptied once pasted.
        /// </summary>
        public CLB PasteFromClipboard(CLB ClBrdMask, PIC Dst)
        {
            CLB done = CLB.NONE;
            if ((ClBrdMask & CLB.METADRAW) != 0 && Clipboard.ContainsData(MetaDrawFormat))
            {
                this.AddCopies(MDObject.Load(System.Convert.FromBase64String((string)Clipboard.GetData(MetaDrawFormat))));
                done |= CLB.METADRAW;
            }
            MDPicture picture = (ClBrdMask & CLB.BITMAP) != 0 ? this.ClipboardPicture() : null;
            if (picture != null)
            {
                if (Dst == PIC.PICTURE)
                    this.InsertImage(picture);
                else
                    this.SetPicture(Dst, picture);
                done |= CLB.BITMAP;
            }
            if ((ClBrdMask & CLB.CLEAR) != 0)
            {
                Clipboard.Clear();
                done |= CLB.CLEAR;
            }
            return done;
        }

        /// <summary>
        /// Prefers the private PNG format, which holds exactly what CopyToClipboard wrote, and
        /// falls back to the standard clipboard image. Returns null when neither is present.
        /// </summary>
        private MDPicture ClipboardPicture()
        {
            Image image = Clipboard.ContainsData(BitmapFormat)
                ? Image.FromStream(new MemoryStream(System.Convert.FromBase64String((string)Clipboard.GetData(BitmapFormat))))
                : Clipboard.GetImage();
            return image == null ? null : new MDPicture { Image = image, Type = BTIS.MetaDraw.PictureType.Bitmap };
        }

        /// <summary>
        /// Undo settings and Undo/Redo pass straight to the control.
        /// </summary>
        public int UndoLevels { get { return this.mMetaDraw.UndoLevels; } set { this.mMetaDraw.UndoLevels = value; } }
        public bool UndoGrouping { get { return this.mMetaDraw.UndoGrouping; } set { this.mMetaDraw.UndoGrouping = value; } }
        public int UndoAvailable { get { return this.mMetaDraw.UndoAvailable; } set { this.mMetaDraw.UndoAvailable = value; } }
        public int RedoAvailable { get { return this.mMetaDraw.RedoAvailable; } set { this.mMetaDraw.RedoAvailable = value; } }

        public void Undo(int levels)
        {
            this.mMetaDraw.Undo(levels);
        }

        public void Redo(int levels)
        {
            this.mMetaDraw.Redo(levels);
        }

        public EXOPT ExportOptions { get { return (EXOPT)this.mMetaDraw.ExportOptions; } set { this.mMetaDraw.ExportOptions = (int)value; } }
        /// <summary>
        /// Each export setter replaces one field of ExportRect and keeps the others, because
        /// Rectangle is a value type and must be written back whole.
        /// </summary>
        public int ExportLeft { get { return this.mMetaDraw.ExportRect.Left; } set { Rectangle r = this.mMetaDraw.ExportRect; this.mMetaDraw.ExportRect = new Rectangle(value, r.Top, r.Width, r.Height); } }
        public int ExportTop { get { return this.mMetaDraw.ExportRect.Top; } set { Rectangle r = this.mMetaDraw.ExportRect; this.mMetaDraw.ExportRect = new Rectangle(r.Left, value, r.Width, r.Height); } }
        public int ExportWidth { get { return this.mMetaDraw.ExportRect.Width; } set { Rectangle r = this.mMetaDraw.ExportRect; this.mMetaDraw.ExportRect = new Rectangle(r.Left, r.Top, value, r.Height); } }
        public int ExportHeight { get { return this.mMetaDraw.ExportRect.Height; } set { Rectangle r = this.mMetaDraw.ExportRect; this.mMetaDraw.ExportRect = new Rectangle(r.Left, r.Top, r.Width, value); } }

        /// <summary>The device context handle as a COM client passes it; the control's own hDC keeps the whole handle.</summary>
        public int hDC { get { return unchecked((int)this.mMetaDraw.hDC.ToInt64()); } set { this.mMetaDraw.hDC = new IntPtr(value); } }

        /// <summary>
        /// Draws into a device context: the export rectangle when EXPORTRECT is set, otherwise the
        /// full picture size scaled by the zoom when USEZOOM is set. For example, a 200 x 100
        /// picture at zoom 1.5 gives 300 x 150. BACKGROUND and CLIPPING become the last two
        /// arguments.
        /// </summary>
        public void ExportDC(int dc)
        {
            EXOPT options = this.ExportOptions;
            float zoom = (options & EXOPT.USEZOOM) != 0 ? this.mMetaDraw.Zoom : 1;
            RectangleF destination = (options & EXOPT.EXPORTRECT) != 0 ? (RectangleF)this.mMetaDraw.ExportRect
                : new RectangleF(0, 0, this.mMetaDraw.PicXSize * zoom, this.mMetaDraw.PicYSize * zoom);
            // When dc equals the truncated hDC, the control's full stored handle is passed instead
            // of one rebuilt from the int.
            this.mMetaDraw.ExportDC(dc == this.hDC ? this.mMetaDraw.hDC : new IntPtr(dc), destination,
                (options & EXOPT.BACKGROUND) != 0, (options & EXOPT.CLIPPING) != 0);
        }
        #endregion

        #region Events and tags
        /// <summary>
        /// These bits are tested by the event relays set up in the constructor.
        /// </summary>
        public EMSK EventMask { get { return (EMSK)this.mMetaDraw.EventMask; } set { this.mMetaDraw.EventMask = (int)value; } }

        /// <summary>
        /// Returns null when no object is current or the current object has no such tag.
        /// </summary>
        public object GetTagValue(string Tag)
        {
            object value;
            return this.CurrentObject != null && this.CurrentObject.Tags.TryGetValue(Tag, out value) ? value : null;
        }

        /// <summary>
        /// Adds or replaces the tag on the current object as a change edit; does nothing when no
        /// object is current.
        /// </summary>
        public void SetTagValue(string Tag, object Value)
        {
            this.EditCurrent(ChangeType.ObjectChange, o => o.Tags[Tag] = Value);
        }

        /// <summary>
        /// Searches top-level objects, or all flattened objects with RECURSE, for objects carrying
        /// TagName with a matching value; a null TagValue matches any value. EXACT compares whole
        /// strings, otherwise a substring match is enough, and MATCHCASE makes the comparison
        /// case-sensitive. Returns the number of matches.
        /// </summary>
        public int FindObjectTags(string TagName, object TagValue, FND Options)
        {
            StringComparison comparison = (Options & FND.MATCHCASE) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string wanted = System.Convert.ToString(TagValue);
            Func<object, bool> matches = v => TagValue == null || ((Options & FND.EXACT) != 0
                ? string.Equals(System.Convert.ToString(v), wanted, comparison) : System.Convert.ToString(v).IndexOf(wanted, comparison) >= 0);
            List<MDObject> objects = ((Options & FND.RECURSE) != 0 ? BTIS.MetaDraw.MetaDraw.Flatten(this.mMetaDraw.Objects) : this.mMetaDraw.Objects).ToList();
            // NEXT starts just after the current object; with no current object, IndexOf gives -1,
            // so the search starts at 0.
            int start = (Options & FND.NEXT) != 0 ? objects.IndexOf(this.CurrentObject) + 1 : 0;
            List<MDObject> found = objects.Skip(start).Where(o => ((Options & FND.SELECTED) == 0 || o.Selected)
                && ((Options & FND.VISIBLE) == 0 || o.Visible) && o.Tags.TryGetValue(TagName, out object v) && matches(v)).ToList();
            // The first match becomes current; with no match, the current object is left as it
            // was.
            if (found.Count > 0)
                this.mMetaDraw.CurrentObject = found[0];
            if ((Options & FND.SELECT) != 0)
            {
                // With SELECT, every match is selected, or deselected when all DESELECT bits are
                // also set, and a Selection change is reported.
                found.ForEach(o => o.Selected = (Options & FND.DESELECT) != FND.DESELECT);
                this.mMetaDraw.OnChange(ChangeType.Selection);
            }
            return found.Count;
        }

        /// <summary>
        /// Typed tag access keyed by the enum member's name; a missing tag reads as 0.
        /// </summary>
        public int GetEnumTagInt32Value(DsTagMetaDraw Tag)
        {
            return System.Convert.ToInt32(this.GetTagValue(Tag.ToString()));
        }

        public void SetEnumTagInt32Value(DsTagMetaDraw Tag, int Value)
        {
            this.SetTagValue(Tag.ToString(), Value);
        }

        /// <summary>
        /// The Boolean tag is returned as 1 or 0 for COM callers, and a missing tag reads as 0.
        /// </summary>
        public int GetEnumTagBooleanValue(DsTagMetaDraw Tag)
        {
            return System.Convert.ToBoolean(this.GetTagValue(Tag.ToString())) ? 1 : 0;
        }

        public void SetEnumTagBooleanValue(DsTagMetaDraw Tag, bool Value)
        {
            this.SetTagValue(Tag.ToString(), Value);
        }

        public string GetEnumTagStringValue(DsTagMetaDraw Tag)
        {
            return System.Convert.ToString(this.GetTagValue(Tag.ToString()));
        }

        public void SetEnumTagStringValue(DsTagMetaDraw Tag, string Value)
        {
            this.SetTagValue(Tag.ToString(), Value);
        }
        #endregion
    }
}

// Stand-in for the MetaDraw .NET drawing control (BTIS, third-party, served by no registry). It is not the
// renderer and editor that it stands for: it keeps the drawing, paints it plainly with System.Drawing,
// adds an object by a mouse drag in a drawing mode, selects by a click, and stores the settings it does
// not model. Only the members that MdNet calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace BTIS.MetaDraw
{
    public class MetaDraw : UserControl
    {
        private readonly List<byte[]> mUndo = new List<byte[]>(), mRedo = new List<byte[]>();
        private bool mUndoGrouping, mUndoGroupSaved, mRedraw = true;
        private int mUndoLevels = 20;
        private PointF? mDragStart;
        private PointF mDragEnd;

        public MetaDraw()
        {
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.AppWorkspace;
        }

        public event Action<ChangeType> Change;

        #region Drawing
        public List<MDObject> Objects { get; private set; } = new List<MDObject>();
        public MDObject CurrentObject { get; set; }
        public List<MDObject> Selection { get { return this.Objects.Where(o => o.Selected).ToList(); } }
        public MDAttributes DefaultAttributes { get; private set; } = new MDAttributes();
        /// <summary>Whether Attributes and SetAttributes act on the selection rather than on the defaults.</summary>
        public bool AttributesOnSelection { get; set; }

        public MDAttributes Attributes
        {
            get
            {
                MDObject first = this.AttributesOnSelection ? this.Selection.FirstOrDefault() : null;
                return first == null ? this.DefaultAttributes : first.Attributes;
            }
        }

        public void SetAttributes(Action<MDAttributes> change)
        {
            if (this.AttributesOnSelection)
                this.Edit(ChangeType.ObjectChange, () => Flatten(this.Selection).ToList().ForEach(o => change(o.Attributes)));
            else
                change(this.DefaultAttributes);
        }

        public static IEnumerable<MDObject> Flatten(IEnumerable<MDObject> objects)
        {
            return objects.SelectMany(o => new[] { o }.Concat(Flatten(o.Children)));
        }

        /// <summary>Adds an object with the default attributes; it becomes current and the only one selected.</summary>
        public MDObject AddObject(ObjectType type, params PointF[] points)
        {
            MDObject obj = new MDObject { Type = type, Attributes = this.DefaultAttributes.Clone(), Selected = true };
            obj.Points.AddRange(points.Select(this.Snap));
            obj.OrigSize = obj.Bounds.Size;
            this.Edit(ChangeType.ObjectAdd, () =>
            {
                this.Objects.ForEach(o => o.Selected = false);
                this.Objects.Add(obj);
                this.CurrentObject = obj;
            });
            return obj;
        }

        /// <summary>Makes a change that can be undone, then reports it.</summary>
        public void Edit(ChangeType type, Action change)
        {
            this.SaveUndo();
            change();
            this.OnChange(type);
        }

        public void Select(MDObject obj, bool selected)
        {
            obj.Selected = selected;
            this.OnChange(ChangeType.Selection);
        }

        public void OnChange(ChangeType type)
        {
            this.PictureChanged = true;
            if (this.Redraw)
                this.Invalidate();
            if (this.Change != null)
                this.Change(type);
        }

        public void LoadData(byte[] data)
        {
            List<MDObject> objects = MDObject.Load(data);
            this.Edit(ChangeType.ObjectAdd, () =>
            {
                this.Objects = objects;
                this.CurrentObject = null;
            });
        }

        /// <summary>The objects under a point in logic units, the top one first.</summary>
        public List<MDObject> HitTest(PointF point, HitTestFlags flags)
        {
            float tolerance = this.MarkerSize / 2 / this.ScaleX;
            IEnumerable<MDObject> found = (flags & HitTestFlags.Recursive) != 0 ? Flatten(this.Objects) : this.Objects;
            return found.Where(o => ((flags & HitTestFlags.VisibleOnly) == 0 || o.Visible)
                && ((flags & HitTestFlags.SelectedOnly) == 0 || o.Selected)
                && RectangleF.Inflate(o.Bounds, tolerance, tolerance).Contains(point)).Reverse().ToList();
        }
        #endregion

        #region Settings
        public EditMode EditMode { get; set; } = EditMode.Select;
        public ObjectType DrawType { get; set; }
        public EditOptions EditFlags { get; set; } = (EditOptions)(-1);
        public float Zoom { get; set; } = 1;
        public bool ZoomCentering { get; set; }
        public int AutoScaleStyle { get; set; }
        public int PicLeft { get; set; }
        public int PicTop { get; set; }
        public int PicWidth { get; set; } = 800;
        public int PicHeight { get; set; } = 600;
        public float PicXSize { get; set; } = 800;
        public float PicYSize { get; set; } = 600;
        public float PicXOfs { get; set; }
        public float PicYOfs { get; set; }
        public Color PicBackColor { get; set; } = Color.White;
        public Color PicBorderColor { get; set; } = Color.Black;
        public bool ShowInvisible { get; set; }
        public int Repaint { get; set; }
        public int ScrollBars { get; set; }
        public int ScrollMouse { get; set; }
        public bool ScrollCheck { get; set; }
        public bool ScrollKeyboard { get; set; }
        public bool GridAlign { get; set; }
        public Color GridColor { get; set; } = Color.LightGray;
        public int GridWidth { get; set; } = 10;
        public int GridHeight { get; set; } = 10;
        public GridShow GridShow { get; set; }
        public int GridStyle { get; set; }
        public float MarkerSize { get; set; } = 6;
        public Dictionary<MarkerType, Color> MarkerColors { get; private set; } =
            new Dictionary<MarkerType, Color> { { MarkerType.Selected, Color.Blue }, { MarkerType.Current, Color.Red } };
        public MDPicture BackPicture { get; set; }
        public BackPictureAlignments BackPictureAlignment { get; set; }
        public MDPicture MouseIcon { get; set; }
        public bool PictureChanged { get; set; }
        public PictureType PictureType { get; set; }
        public int PictureOptions { get; set; }
        public int ExportOptions { get; set; }
        public Rectangle ExportRect { get; set; }
        public IntPtr hDC { get; set; }
        public int EventMask { get; set; } = -1;

        public bool Redraw
        {
            get { return this.mRedraw; }
            set
            {
                this.mRedraw = value;
                if (value)
                    this.Invalidate();
            }
        }

        public PointF Snap(PointF p)
        {
            if (!this.GridAlign || this.GridWidth <= 0 || this.GridHeight <= 0)
                return p;
            return new PointF((float)Math.Round(p.X / this.GridWidth) * this.GridWidth, (float)Math.Round(p.Y / this.GridHeight) * this.GridHeight);
        }

        private float ScaleX { get { return this.Zoom * this.PicXSize / this.PicWidth; } }
        private float ScaleY { get { return this.Zoom * this.PicYSize / this.PicHeight; } }

        public PointF ClientToLogic(PointF p)
        {
            return new PointF(p.X / this.ScaleX + this.PicLeft + this.PicXOfs, p.Y / this.ScaleY + this.PicTop + this.PicYOfs);
        }

        public PointF LogicToClient(PointF p)
        {
            return new PointF((p.X - this.PicLeft - this.PicXOfs) * this.ScaleX, (p.Y - this.PicTop - this.PicYOfs) * this.ScaleY);
        }
        #endregion

        #region Undo
        public int UndoLevels
        {
            get { return this.mUndoLevels; }
            set { this.mUndoLevels = value; Trim(this.mUndo, value); }
        }

        public bool UndoGrouping
        {
            get { return this.mUndoGrouping; }
            set { this.mUndoGrouping = value; this.mUndoGroupSaved = false; }
        }

        public int UndoAvailable { get { return this.mUndo.Count; } set { Trim(this.mUndo, value); } }
        public int RedoAvailable { get { return this.mRedo.Count; } set { Trim(this.mRedo, value); } }

        public void Undo(int levels) { this.Step(this.mUndo, this.mRedo, levels); }
        public void Redo(int levels) { this.Step(this.mRedo, this.mUndo, levels); }

        private void SaveUndo()
        {
            if (this.mUndoGrouping && this.mUndoGroupSaved)
                return;
            this.mUndoGroupSaved = this.mUndoGrouping;
            this.mUndo.Add(MDObject.Save(this.Objects));
            this.mRedo.Clear();
            Trim(this.mUndo, this.mUndoLevels);
        }

        private void Step(List<byte[]> from, List<byte[]> to, int levels)
        {
            for (int i = 0; i < levels && from.Count > 0; i++)
            {
                to.Add(MDObject.Save(this.Objects));
                this.Objects = MDObject.Load(from[from.Count - 1]);
                from.RemoveAt(from.Count - 1);
                this.CurrentObject = null;
            }
            this.PictureChanged = true;
            this.Invalidate();
        }

        private static void Trim(List<byte[]> history, int levels)
        {
            if (history.Count > Math.Max(levels, 0))
                history.RemoveRange(0, history.Count - Math.Max(levels, 0));
        }
        #endregion

        #region Painting
        private RectangleF PicRect { get { return new RectangleF(this.PicLeft, this.PicTop, this.PicWidth, this.PicHeight); } }

        /// <summary>The whole picture at zoom 1, PicXSize by PicYSize pixels.</summary>
        public Bitmap RenderPicture()
        {
            Bitmap picture = new Bitmap((int)this.PicXSize, (int)this.PicYSize);
            using (Graphics g = Graphics.FromImage(picture))
                this.Render(g, this.PicRect, new RectangleF(0, 0, this.PicXSize, this.PicYSize), true);
            return picture;
        }

        public void ExportDC(IntPtr hdc, RectangleF destination, bool background, bool clip)
        {
            using (Graphics g = Graphics.FromHdc(hdc))
            {
                if (clip)
                    g.SetClip(destination);
                this.Render(g, this.PicRect, destination, background);
            }
        }

        /// <summary>Paints the logic rectangle source into the pixel rectangle destination.</summary>
        private void Render(Graphics g, RectangleF source, RectangleF destination, bool background)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(destination.X, destination.Y);
            g.ScaleTransform(destination.Width / source.Width, destination.Height / source.Height);
            g.TranslateTransform(-source.X, -source.Y);
            RectangleF pic = this.PicRect;
            if (background)
            {
                using (SolidBrush brush = new SolidBrush(this.PicBackColor))
                    g.FillRectangle(brush, pic);
                if (this.BackPicture != null && this.BackPicture.Image != null)
                    this.DrawBackPicture(g, this.BackPicture.Image, pic);
            }
            if (this.GridShow == GridShow.Under)
                this.DrawGrid(g, pic);
            foreach (MDObject obj in this.Objects)
                this.DrawObject(g, obj);
            if (this.GridShow == GridShow.Above)
                this.DrawGrid(g, pic);
            if (background)
                using (Pen pen = new Pen(this.PicBorderColor, 0))
                    g.DrawRectangle(pen, pic.X, pic.Y, pic.Width, pic.Height);
            g.Restore(state);
        }

        private void DrawBackPicture(Graphics g, Image image, RectangleF pic)
        {
            switch (this.BackPictureAlignment)
            {
                case BackPictureAlignments.Stretch:
                    g.DrawImage(image, pic);
                    break;
                case BackPictureAlignments.Center:
                    g.DrawImage(image, pic.X + (pic.Width - image.Width) / 2, pic.Y + (pic.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case BackPictureAlignments.Tile:
                    using (TextureBrush brush = new TextureBrush(image))
                    {
                        brush.TranslateTransform(pic.X, pic.Y);
                        g.FillRectangle(brush, pic);
                    }
                    break;
                default:
                    g.DrawImage(image, pic.X, pic.Y, image.Width, image.Height);
                    break;
            }
        }

        private void DrawGrid(Graphics g, RectangleF pic)
        {
            if (this.GridWidth <= 0 || this.GridHeight <= 0)
                return;
            using (Pen pen = new Pen(this.GridColor, 0))
            {
                for (float x = (float)Math.Ceiling(pic.X / this.GridWidth) * this.GridWidth; x <= pic.Right; x += this.GridWidth)
                    g.DrawLine(pen, x, pic.Top, x, pic.Bottom);
                for (float y = (float)Math.Ceiling(pic.Y / this.GridHeight) * this.GridHeight; y <= pic.Bottom; y += this.GridHeight)
                    g.DrawLine(pen, pic.Left, y, pic.Right, y);
            }
        }

        private void DrawObject(Graphics g, MDObject obj)
        {
            if (!obj.Visible && !this.ShowInvisible)
                return;
            GraphicsState state = g.Save();
            RectangleF r = obj.Bounds;
            if (obj.Rotation != 0)
            {
                g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                g.RotateTransform(obj.Rotation);
                g.TranslateTransform(-r.X - r.Width / 2, -r.Y - r.Height / 2);
            }
            MDAttributes a = obj.Attributes;
            using (Pen pen = new Pen(a.LineStyle == 5 ? Color.Transparent : a.LineColor, a.LineWidth))
            using (Brush brush = FillBrush(a))
            {
                pen.DashStyle = a.LineStyle < 5 ? (DashStyle)a.LineStyle : DashStyle.Solid;
                // Only groups, lines, ellipses, text and images get their own drawing in this
                // stub. Every other type, such as a rounded rectangle, arc, pie, polygon,
                // polyline, Bezier or star, falls to the default case and is painted as its
                // bounding rectangle. The MetaDraw control draws each of these types as its own
                // shape.
                switch (obj.Type)
                {
                    case ObjectType.Group:
                        obj.Children.ForEach(c => this.DrawObject(g, c));
                        break;
                    case ObjectType.Line:
                        if (obj.Points.Count > 1)
                            g.DrawLines(pen, obj.Points.ToArray());
                        break;
                    case ObjectType.Ellipse:
                        if (brush != null)
                            g.FillEllipse(brush, r);
                        g.DrawEllipse(pen, r);
                        break;
                    case ObjectType.Text:
                        DrawText(g, obj, r);
                        break;
                    case ObjectType.Image:
                    case ObjectType.Bitmap:
                        if (obj.Picture != null && obj.Picture.Image != null)
                            g.DrawImage(obj.Picture.Image, r);
                        break;
                    default:
                        if (brush != null)
                            g.FillRectangle(brush, r);
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                        break;
                }
            }
            g.Restore(state);
        }

        private static Brush FillBrush(MDAttributes a)
        {
            if (a.FillStyle == 0)
                return new SolidBrush(a.FillColor);
            if (a.FillStyle >= 2 && a.FillStyle <= 7)
                return new HatchBrush((HatchStyle)(a.FillStyle - 2), a.FillColor, Color.Transparent);
            if (a.FillStyle == 8 && a.FillPattern != null && a.FillPattern.Image != null)
                return new TextureBrush(a.FillPattern.Image);
            return null;
        }

        private static void DrawText(Graphics g, MDObject obj, RectangleF r)
        {
            MDAttributes a = obj.Attributes;
            if (a.BackStyle == 1)
                using (SolidBrush back = new SolidBrush(a.BackColor))
                    g.FillRectangle(back, r);
            using (Font font = new Font(a.FontName, a.FontSize, a.FontStyle))
            using (SolidBrush brush = new SolidBrush(a.TextColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = (StringAlignment)Math.Min(a.TextHAlign, 2);
                format.LineAlignment = (StringAlignment)Math.Min(a.TextVAlign, 2);
                g.DrawString(obj.Text ?? string.Empty, font, brush, r, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.Redraw)
                return;
            this.Render(e.Graphics, new RectangleF(this.ClientToLogic(PointF.Empty), new SizeF(this.ClientSize.Width / this.ScaleX,
                this.ClientSize.Height / this.ScaleY)), this.ClientRectangle, true);
            foreach (MDObject obj in this.Selection)
                using (SolidBrush brush = new SolidBrush(this.MarkerColors[obj == this.CurrentObject ? MarkerType.Current : MarkerType.Selected]))
                {
                    RectangleF r = obj.Bounds;
                    foreach (PointF corner in new[] { r.Location, new PointF(r.Right, r.Top), new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom) })
                    {
                        PointF c = this.LogicToClient(corner);
                        e.Graphics.FillRectangle(brush, c.X - this.MarkerSize / 2, c.Y - this.MarkerSize / 2, this.MarkerSize, this.MarkerSize);
                    }
                }
            if (this.mDragStart.HasValue && this.EditMode == EditMode.Draw)
            {
                PointF a = this.LogicToClient(this.mDragStart.Value), b = this.LogicToClient(this.mDragEnd);
                using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y));
            }
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PointF p = this.ClientToLogic(e.Location);
            if (this.EditMode == EditMode.Draw && e.Button == MouseButtons.Left)
            {
                this.mDragStart = p;
                this.mDragEnd = p;
            }
            else if (this.EditMode == EditMode.Select && (this.EditFlags & EditOptions.Select) != 0)
            {
                bool shift = (Control.ModifierKeys & Keys.Shift) != 0;
                MDObject hit = this.HitTest(p, HitTestFlags.VisibleOnly).FirstOrDefault();
                if (!shift && (hit == null || !hit.Selected))
                    this.Objects.ForEach(o => o.Selected = false);
                if (hit != null)
                {
                    hit.Selected = !shift || !hit.Selected;
                    this.CurrentObject = hit;
                    this.mDragStart = p;
                }
                this.OnChange(ChangeType.Selection);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.mDragStart.HasValue)
                return;
            this.mDragEnd = this.ClientToLogic(e.Location);
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.mDragStart.HasValue)
                return;
            PointF start = this.mDragStart.Value, end = this.ClientToLogic(e.Location);
            this.mDragStart = null;
            if (this.EditMode == EditMode.Draw)
            {
                if (start == end)
                    this.OnChange(ChangeType.ObjectAddCancel);
                else
                    this.AddObject(this.DrawType, start, end);
            }
            else if (start != end && (this.EditFlags & EditOptions.Move) != 0 && this.CurrentObject != null)
            {
                PointF corner = this.CurrentObject.Bounds.Location;
                PointF moved = this.Snap(new PointF(corner.X + end.X - start.X, corner.Y + end.Y - start.Y));
                this.Edit(ChangeType.ObjectMove, () => this.Selection.ForEach(o => o.Transform(q => new PointF(q.X + moved.X - corner.X, q.Y + moved.Y - corner.Y))));
            }
        }
        #endregion
    }
}

// Stand-in for the MetaDraw .NET control's picture and enumerations (BTIS, third-party, served by no
// registry): only what MdNet calls, each doing the simplest real thing.
using System;
using System.Drawing;

namespace BTIS.MetaDraw
{
    public enum PictureType { None, Bitmap, Metafile, Icon, EnhMetafile, Jpeg, Gif, Png, Tiff, Internal }

    public enum BackPictureAlignments { TopLeft, Center, Stretch, Tile }

    [Flags]
    public enum HitTestFlags { All = 0, VisibleOnly = 1, SelectedOnly = 2, Recursive = 4 }

    public enum MarkerType { Selected, Current }

    public enum EditMode { View, Draw, Select, Rotate, Zoom }

    public enum GridShow { None, Under, Above }

    [Flags]
    public enum EditOptions { None = 0, Select = 1, Move = 16 }

    public enum ChangeType
    {
        None, Selection, ObjectAdd, ObjectMove, ObjectResize, ObjectOpen, ObjectChange, ObjectDelete,
        ObjectGroup, ObjectUngroup, ObjectRotate, ObjectAdded, ObjectEdited, ObjectAddCancel
    }

    public enum ObjectType
    {
        Group, Line, Rectangle, RoundRect, Ellipse, Arc, Pie, Chord, Polyline, Polygon, Text, Bitmap, Image,
        Bezier = 14, PolyPolygon, SolidPicture, FloodFill = 19, Link = 21, DimLine, PolyLink,
        Triangle = 30, Diamond, Pentagon, Star, Hexagon, Octagon
    }

    [Serializable]
    public class MDPicture
    {
        private Icon mIcon;

        public Icon Icon
        {
            get { return this.mIcon; }
            set
            {
                this.mIcon = value;
                this.Image = value == null ? null : value.ToBitmap();
                this.Type = PictureType.Icon;
            }
        }

        public Image Image { get; set; }

        public PictureType Type { get; set; }
    }
}

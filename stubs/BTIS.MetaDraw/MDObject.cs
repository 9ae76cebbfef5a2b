// Stand-in for the MetaDraw .NET control's drawing objects and their attributes (BTIS, third-party,
// served by no registry): plain data that the stand-in control keeps, paints and saves.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace BTIS.MetaDraw
{
    [Serializable]
    public class MDAttributes
    {
        public Color LineColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        /// <summary>Windows pen style: 0 solid .. 4 dash-dot-dot, 5 none.</summary>
        public int LineStyle { get; set; }
        public Color FillColor { get; set; } = Color.White;
        /// <summary>0 solid, 1 transparent, 2..7 hatches, 8 pattern.</summary>
        public int FillStyle { get; set; } = 1;
        public MDPicture FillPattern { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public int BackStyle { get; set; }
        public int Shadow { get; set; }
        public Color ShadowColor { get; set; } = Color.Gray;
        public Color TextColor { get; set; } = Color.Black;
        public int TextHAlign { get; set; }
        public int TextVAlign { get; set; }
        public int TextStyle { get; set; }
        public string FontName { get; set; } = "Arial";
        public float FontSize { get; set; } = 10;
        public FontStyle FontStyle { get; set; }
        public float FontWidth { get; set; }
        public int FontCharSet { get; set; } = 1;

        public MDAttributes Clone()
        {
            return (MDAttributes)this.MemberwiseClone();
        }
    }

    [Serializable]
    public class MDObject
    {
        public ObjectType Type { get; set; }
        public List<PointF> Points { get; private set; } = new List<PointF>();
        public MDAttributes Attributes { get; set; }
        public string Text { get; set; }
        public Dictionary<string, object> Tags { get; private set; } = new Dictionary<string, object>();
        public MDPicture Picture { get; set; }
        public bool Selected { get; set; }
        public bool Visible { get; set; } = true;
        public bool Opened { get; set; }
        public float Rotation { get; set; }
        public int Status { get; set; }
        public SizeF OrigSize { get; set; }
        public List<MDObject> Children { get; private set; } = new List<MDObject>();
        public MDObject Parent { get; set; }

        public RectangleF Bounds
        {
            get
            {
                List<PointF> all = this.AllPoints().ToList();
                if (all.Count == 0)
                    return RectangleF.Empty;
                float left = all.Min(p => p.X), top = all.Min(p => p.Y);
                return new RectangleF(left, top, all.Max(p => p.X) - left, all.Max(p => p.Y) - top);
            }
        }

        private IEnumerable<PointF> AllPoints()
        {
            return this.Points.Concat(this.Children.SelectMany(c => c.AllPoints()));
        }

        /// <summary>Moves every point of the object and of its children.</summary>
        public void Transform(Func<PointF, PointF> move)
        {
            for (int i = 0; i < this.Points.Count; i++)
                this.Points[i] = move(this.Points[i]);
            foreach (MDObject child in this.Children)
                child.Transform(move);
        }

        /// <summary>Fits the object into a rectangle, scaling its points.</summary>
        public void SetBounds(RectangleF rect)
        {
            RectangleF old = this.Bounds;
            if (this.Points.Count == 0 && this.Children.Count == 0)
            {
                this.Points.Add(rect.Location);
                this.Points.Add(new PointF(rect.Right, rect.Bottom));
                return;
            }
            float sx = old.Width == 0 ? 1 : rect.Width / old.Width, sy = old.Height == 0 ? 1 : rect.Height / old.Height;
            this.Transform(p => new PointF(rect.X + (p.X - old.X) * sx, rect.Y + (p.Y - old.Y) * sy));
        }

        public static byte[] Save(List<MDObject> objects)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, objects);
                return ms.ToArray();
            }
        }

        public static List<MDObject> Load(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
                return (List<MDObject>)new BinaryFormatter().Deserialize(ms);
        }
    }
}

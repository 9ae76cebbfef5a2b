/*
 * Tests the MdNet wrapper end to end through its public members, checking results both through
 * MdNet and directly on the hosted MetaDraw control. Each test starts from the fresh MdNet made in
 * the field initializer, which Dispose terminates afterwards. Mouse and keyboard input is
 * simulated by calling the control's protected Control handlers through reflection, so no window
 * has to be shown and no real input is needed. Coordinates in the assertions are logic units
 * unless a test switches to pixels or zoom. Many expected numbers follow from the MetaDraw
 * defaults of zoom 1 and an 800 by 600 picture, where one client pixel is one logic unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BTIS.MetaDraw;
using MdNet;
using Xunit;

namespace GalneLioMdNet.Tests
{
    public class MdNetTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test gets its own
        /// MdNet and nothing carries over between tests.
        /// </summary>
        private readonly global::MdNet.MdNet md = new global::MdNet.MdNet();

        public void Dispose()
        {
            this.md.Terminate();
        }

        /// <summary>
        /// Looks up the protected handler, such as OnMouseDown, on Control by name and invokes it
        /// on the hosted MetaDraw. The control's overrides then run just as they would for real
        /// input.
        /// </summary>
        private void Raise(string name, EventArgs args)
        {
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.md.MetaDraw, new object[] { args });
        }

        private void Mouse(string name, MouseButtons button, int x, int y)
        {
            this.Raise(name, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// The up event repeats the move's point because, in the MetaDraw stub, the end of a drag
        /// is read from the up event. The move event only updates the rubber band.
        /// </summary>
        private void Drag(int x1, int y1, int x2, int y2)
        {
            this.Mouse("OnMouseDown", MouseButtons.Left, x1, y1);
            this.Mouse("OnMouseMove", MouseButtons.Left, x2, y2);
            this.Mouse("OnMouseUp", MouseButtons.Left, x2, y2);
        }

        [Fact]
        public void HostsTheControlInItsForm()
        {
            this.md.Move(10, 20, 300, 200);
            Assert.Equal(300, this.md.Width);
            Assert.Equal(200, this.md.Height);
            Assert.Same(this.md.Form, this.md.MetaDraw.Parent);
            Assert.Equal(DockStyle.Fill, this.md.MetaDraw.Dock);
            Assert.NotEqual(0, this.md.Handle);
            this.md.MousePointer = MPTR.CROSS;
            Assert.Equal(Cursors.Cross, this.md.MetaDraw.Cursor);
            Assert.Equal(MPTR.CROSS, this.md.MousePointer);
            this.md.BorderStyle = BRD.FIXED3D;
            Assert.Equal(BorderStyle.Fixed3D, this.md.MetaDraw.BorderStyle);
            this.md.Terminate();
            Assert.True(this.md.Form.IsDisposed);
        }

        [Fact]
        public void AddsAndRemovesObjects()
        {
            // With no objects, removing the current one is expected to do nothing rather than
            // throw.
            this.md.RemoveObject(OBJ.CURRENT);
            this.md.AddObject(OT.RECTANGLE, 0, 0, 50, 50);
            this.md.AddObject(OT.ELLIPSE, 60, 0, 90, 40);
            Assert.Equal(2, this.md.ObjCount(OBJ.CONTAINER));
            // Each add leaves only the new object selected, so after two adds the selection holds
            // one object.
            Assert.Equal(1, this.md.ObjCount(OBJ.SELECTED));
            this.md.RemoveObject(OBJ.CURRENT);
            Assert.Equal(1, this.md.ObjCount(OBJ.CONTAINER));
            // After the current object is removed, ObjType reports CONTAINER, which means no
            // object is current.
            Assert.Equal(OT.CONTAINER, this.md.ObjType);
            this.md.Clear();
            Assert.Equal(0, this.md.ObjCount(OBJ.CONTAINER));
        }

        [Fact]
        public void MouseDragAddsTheModesObjectAndClickSelects()
        {
            this.md.EditMode = ED.ELLIPSE;
            Assert.Equal(ED.ELLIPSE, this.md.EditMode);
            // At zoom 1 a drag from 10,10 to 60,40 makes an ellipse 50 wide. The click at 70,70
            // starts and ends on the same point, which cancels the add, so the count stays at 1.
            this.Drag(10, 10, 60, 40);
            this.Mouse("OnMouseDown", MouseButtons.Left, 70, 70);
            this.Mouse("OnMouseUp", MouseButtons.Left, 70, 70);
            Assert.Equal(1, this.md.ObjCount(OBJ.CONTAINER));
            Assert.Equal(OT.ELLIPSE, this.md.ObjType);
            Assert.Equal(50, this.md.ObjWidth);

            this.md.EditMode = ED.EDIT;
            // In edit mode a click on an empty area clears the selection.
            this.Mouse("OnMouseDown", MouseButtons.Left, 200, 200);
            Assert.Equal(0, this.md.ObjCount(OBJ.SELECTED));
            // The press at 20,20 falls inside the ellipse (10,10 to 60,40), which selects it and
            // makes it current. The release 20 to the right and 10 down moves it by that much, so
            // its left edge goes from 10 to 30.
            this.Drag(20, 20, 40, 30);
            Assert.True(this.md.ObjSelected);
            Assert.Equal(30, this.md.ObjLeft);
        }

        [Fact]
        public void AttributesActOnDefaultsOrSelection()
        {
            // With Current set to DEFAULT, the line colour and bold font go to the default
            // attributes. Objects added afterwards copy those defaults.
            this.md.Current = OBJ.DEFAULT;
            this.md.LineColor = ColorTranslator.ToOle(Color.Red);
            this.md.FontBold = true;
            this.md.AddObject(OT.TEXT, 0, 0, 100, 20);
            this.md.AddObject(OT.RECTANGLE, 0, 30, 100, 60);
            // The rectangle is already selected as the last one added. Selecting the first object
            // as well gives a selection of two, so the fill colour set next reaches both.
            this.md.ObjMove = MOVE.FIRST;
            this.md.ObjSelected = true;
            this.md.Current = OBJ.SELECTED;
            this.md.FillColor = 0x00FF00;
            // Reading the fill colour back through the selection returns the value just set.
            Assert.Equal(0x00FF00, this.md.FillColor);
            Assert.Equal(Color.Red.ToArgb(), this.md.MetaDraw.Objects[0].Attributes.LineColor.ToArgb());
            Assert.Equal(0x00FF00, ColorTranslator.ToOle(this.md.MetaDraw.Objects[1].Attributes.FillColor));
            Assert.True(this.md.MetaDraw.Objects[0].Attributes.FontStyle == FontStyle.Bold);
            this.md.Current = OBJ.DEFAULT;
            // Back on the defaults, the fill colour is unchanged, because the change through the
            // selection did not touch the defaults.
            Assert.NotEqual(0x00FF00, this.md.FillColor);
        }

        [Fact]
        public void ObjMoveWalksTheObjectsInOrder()
        {
            this.md.AddObject(OT.LINE, 0, 0, 10, 10);
            this.md.AddObject(OT.RECTANGLE, 0, 0, 10, 10);
            this.md.AddObject(OT.ELLIPSE, 0, 0, 10, 10);
            var types = new List<OT>();
            // MOVE.NEXT past the last object leaves no current object, and ObjType then reports
            // CONTAINER, which ends the loop. MOVE.PREV from there goes back to the last object.
            for (this.md.ObjMove = MOVE.FIRST; this.md.ObjType != OT.CONTAINER; this.md.ObjMove = MOVE.NEXT)
                types.Add(this.md.ObjType);
            Assert.Equal(new[] { OT.LINE, OT.RECTANGLE, OT.ELLIPSE }, types.ToArray());
            this.md.ObjMove = MOVE.PREV;
            Assert.Equal(OT.ELLIPSE, this.md.ObjType);
        }

        [Fact]
        public void BoundsAndParamsConvertCoordinates()
        {
            // At zoom 2, the logic bounds 10,20 to 30,40 become 20,40 to 60,80 in pixels.
            this.md.ZoomFactor = 2;
            this.md.AddObject(OT.POLYLINE, 10, 20, 30, 40);
            int left = 0, top = 0, right = 0, bottom = 0;
            this.md.GetBounds(ref left, ref top, ref right, ref bottom, CRD.PIXELS);
            Assert.Equal(new[] { 20, 40, 60, 80 }, new[] { left, top, right, bottom });
            this.md.SetBounds(100, 100, 140, 120, CRD.LOGIC);
            // Index 0 with count 2 returns both points as x,y pairs, so the points follow the new
            // bounds.
            Assert.Equal(new[] { 100, 100, 140, 120 }, this.md.ObjGetParams(0, 2, CRD.LOGIC));
            // Adding one point returns the new point count, 3. LOGIC_LOCAL places the point at 5,5
            // from the object's corner 100,100, so it reads back as 105,105 in logic units.
            Assert.Equal(3, this.md.ObjSetParams(0, 1, new[] { 5, 5 }, SETPARAMS.ADD | SETPARAMS.LOGIC_LOCAL));
            Assert.Equal(new[] { 105, 105 }, this.md.ObjGetParams(2, 1, CRD.LOGIC));
            // In local units the second point, 140,120, is measured from 100,100, giving 40,20.
            Assert.Equal(new[] { 40, 20 }, this.md.ObjGetParams(1, 1, CRD.LOGIC_LOCAL));
        }

        [Fact]
        public void ActionsGroupOrderAndRotate()
        {
            // The rectangle spans 0 to 100 and the ellipse spans 200 to 220. Grouping both gives
            // one object 220 wide, and ungrouping restores the two.
            this.md.AddObject(OT.RECTANGLE, 0, 0, 100, 50);
            this.md.AddObject(OT.ELLIPSE, 200, 0, 220, 20);
            this.md.ObjMove = MOVE.FIRST;
            this.md.ObjSelected = true;
            this.md.Action = ACT.GROUP;
            Assert.Equal(1, this.md.ObjCount(OBJ.CONTAINER));
            Assert.Equal(220, this.md.ObjWidth);
            this.md.Action = ACT.UNGROUP;
            Assert.Equal(2, this.md.ObjCount(OBJ.CONTAINER));

            // With only the rectangle left selected, MOVEFRONT puts it last in the drawing order,
            // so MOVE.LAST now finds it.
            this.md.ObjMove = MOVE.LAST;
            this.md.ObjSelected = false;
            this.md.Action = ACT.MOVEFRONT;
            this.md.ObjMove = MOVE.LAST;
            Assert.Equal(OT.RECTANGLE, this.md.ObjType);
            this.md.Action = ACT.ROTATERIGHT;
            // Rotating right swaps the sides, so 100 by 50 becomes 50 by 100.
            Assert.Equal(50, this.md.ObjWidth);
            Assert.Equal(100, this.md.ObjHeight);
            this.md.Action = ACT.DUPLICATE;
            Assert.Equal(3, this.md.ObjCount(OBJ.CONTAINER));
        }

        [Fact]
        public void ViewConversionsAreInverse()
        {
            // At zoom 2, client 40 becomes 40 / 2 + 10 = 30 in X and 40 / 2 + 5 = 25 in Y. The
            // reverse conversions must return 40.
            this.md.ZoomFactor = 2;
            this.md.PicXOfs = 10;
            this.md.PicYOfs = 5;
            Assert.Equal(30, this.md.ClientToLogicX(40));
            Assert.Equal(25, this.md.ClientToLogicY(40));
            Assert.Equal(40, this.md.LogicToClientX(this.md.ClientToLogicX(40)));
            Assert.Equal(40, this.md.LogicToClientY(this.md.ClientToLogicY(40)));
            this.md.Move(0, 0, 200, 100);
            // ClientWidth is expected in logic units, which at zoom 2 is half the client width in
            // pixels.
            Assert.Equal(this.md.MetaDraw.ClientSize.Width / 2f, this.md.ClientWidth);
        }

        [Fact]
        public void GridAlignSnapsNewObjects()
        {
            // With a 10 by 10 grid, 13 snaps to 10, 17 to 20 and 54 to 50, each to its nearest
            // multiple.
            this.md.GridWidth = 10;
            this.md.GridHeight = 10;
            this.md.GridAlign = true;
            this.md.AddObject(OT.RECTANGLE, 13, 17, 54, 58);
            Assert.Equal(10, this.md.ObjLeft);
            Assert.Equal(20, this.md.ObjTop);
            Assert.Equal(50, this.md.ObjRight);
        }

        [Fact]
        public void PicturesSaveAndLoadByType()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            this.md.PicXSize = 40;
            this.md.PicYSize = 30;
            // Saves the picture at its 40 by 30 size. Loading it as the back picture reports a PNG
            // file, and a missing file reports NONE instead of throwing.
            this.md.SavePicture(file, PIC.PICTURE);
            Assert.Equal((int)PICTYPE.PNGFILE, this.md.LoadPicture(file, PIC.BACKPICTURE));
            Assert.Equal(40, this.md.BackPicture.Width);
            File.Delete(file);
            Assert.Equal((int)PICTYPE.NONE, this.md.LoadPicture(file, PIC.BACKPICTURE));

            MdPicture picture = new MdPicture { Image = new Bitmap(8, 8) };
            using (Graphics g = Graphics.FromImage(picture.Image))
                g.Clear(Color.Blue);
            this.md.BackPicture = picture;
            this.md.BackPictureAlignment = BackPictureAlignments.Stretch;
            // The 8 by 8 blue image is stretched over the whole picture, so a pixel well inside
            // the rendered picture is blue.
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)this.md.Picture).GetPixel(4, 4).ToArgb());

            this.md.AddObject(OT.IMAGE, 0, 0, 8, 8);
            // Saving the back picture to bytes and loading them into the new image object reports
            // a bitmap.
            Assert.Equal((int)PICTYPE.BITMAP, this.md.LoadPictureFromArray(this.md.SavePictureToArray(PIC.BACKPICTURE), PIC.PICTURECURRENT));
            this.md.RotatePicture(RotateType.ToRight);
            // The image is square, so its height stays 8 whichever way it turns. The check only
            // shows that the rotation succeeds on the current object's image.
            Assert.Equal(8, this.md.PictureImage.Height);
        }

        [Fact]
        public void DataFileKeepsEveryObject()
        {
            string file = Path.GetTempFileName();
            this.md.AddObject(OT.TEXT, 0, 0, 100, 20);
            this.md.Text = "Ciao";
            this.md.SetTagValue("Autore", "Lio");
            this.md.SaveData(file);
            var other = new global::MdNet.MdNet();
            // A second MdNet loads the file, so type, text and tag are read back from the saved
            // data and not from memory.
            other.LoadData(file);
            File.Delete(file);
            other.ObjMove = MOVE.FIRST;
            Assert.Equal(OT.TEXT, other.ObjType);
            Assert.Equal("Ciao", other.Text);
            Assert.Equal("Lio", other.GetTagValue("Autore"));
            // Loading a missing file throws, and the objects already loaded stay in place.
            Assert.Throws<FileNotFoundException>(() => other.LoadData(file));
            Assert.Equal(1, other.ObjCount(OBJ.CONTAINER));
            other.Terminate();
        }

        [Fact]
        public void ClipboardCopiesAndPastesSelectedObjects()
        {
            this.md.AddObject(OT.RECTANGLE, 0, 0, 10, 10);
            // The call returns the formats actually copied. DIB is asked for but is not expected
            // in the result.
            Assert.Equal(CLB.METADRAW | CLB.BITMAP, this.md.CopyToClipboard(CLB.METADRAW | CLB.BITMAP | CLB.DIB));
            Assert.Equal(CLB.METADRAW, this.md.PasteFromClipboard(CLB.METADRAW));
            // Pasting the MetaDraw format adds a copy of the rectangle, and pasting a bitmap adds
            // an image object, which becomes current.
            Assert.Equal(2, this.md.ObjCount(OBJ.CONTAINER));
            Assert.Equal(CLB.BITMAP, this.md.PasteFromClipboard(CLB.BITMAP));
            Assert.Equal(OT.IMAGE, this.md.ObjType);
            this.md.CopyToClipboard(CLB.CLEAR);
            // After the clipboard is cleared, a paste finds nothing and returns NONE.
            Assert.Equal(CLB.NONE, this.md.PasteFromClipboard(CLB.METADRAW));
        }

        [Fact]
        public void UndoAndRedoByLevels()
        {
            // Undo with an empty history is expected to do nothing.
            this.md.Undo(1);
            this.md.AddObject(OT.LINE, 0, 0, 10, 10);
            this.md.AddObject(OT.LINE, 0, 0, 20, 20);
            // Each add stores one undo level, so two adds give 2.
            Assert.Equal(2, this.md.UndoAvailable);
            this.md.Undo(1);
            Assert.Equal(1, this.md.ObjCount(OBJ.CONTAINER));
            this.md.Redo(1);
            Assert.Equal(2, this.md.ObjCount(OBJ.CONTAINER));
            // Redo uses up the single level that the undo stored.
            Assert.Equal(0, this.md.RedoAvailable);
            // While grouping is on, Clear and the add store a single undo level. Undoing that one
            // level therefore goes back to the two lines before the Clear.
            this.md.UndoGrouping = true;
            this.md.Clear();
            this.md.AddObject(OT.LINE, 0, 0, 10, 10);
            this.md.UndoGrouping = false;
            this.md.Undo(1);
            Assert.Equal(2, this.md.ObjCount(OBJ.CONTAINER));
            // Lowering UndoLevels drops the oldest history down to the new limit.
            this.md.UndoLevels = 1;
            Assert.Equal(1, this.md.UndoAvailable);
        }

        [Fact]
        public void ExportDrawsIntoTheDeviceContext()
        {
            this.md.Current = OBJ.DEFAULT;
            this.md.FillStyle = FS.SOLID;
            this.md.FillColor = ColorTranslator.ToOle(Color.Red);
            // Solid red fill set on the defaults is copied into the rectangle.
            this.md.AddObject(OT.RECTANGLE, 0, 0, 100, 100);
            this.md.ExportOptions = EXOPT.EXPORTRECT;
            this.md.ExportWidth = 400;
            this.md.ExportHeight = 300;
            using (Bitmap bitmap = new Bitmap(50, 50))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // The HDC is set on the control and read back through MdNet's hDC. It is
                    // released before the Graphics is disposed and before the bitmap is read.
                    this.md.MetaDraw.hDC = g.GetHdc();
                    this.md.ExportDC(this.md.hDC);
                    g.ReleaseHdc(this.md.MetaDraw.hDC);
                }
                // The test expects pixel 45,35 of the 50 by 50 bitmap to fall inside the red
                // rectangle once it is drawn with the export size of 400 by 300.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(45, 35).ToArgb());
            }
        }

        [Fact]
        public void HitTestAndMarkers()
        {
            this.md.AddObject(OT.RECTANGLE, 0, 0, 50, 50);
            this.md.AddObject(OT.ELLIPSE, 40, 40, 90, 90);
            // ObjectsHitTest returns the number of objects under the point and makes the top one
            // current. At 45,45 the rectangle (0 to 50) and the ellipse (40 to 90) overlap, and
            // the later ellipse is on top.
            Assert.Equal(1, this.md.ObjectsHitTest(10, 10, HitTestFlags.All));
            Assert.Equal(OT.RECTANGLE, this.md.ObjType);
            Assert.Equal(2, this.md.ObjectsHitTest(45, 45, HitTestFlags.All));
            Assert.Equal(OT.ELLIPSE, this.md.ObjType);
            // Only the ellipse is selected, as the last object added, so SelectedOnly counts 1.
            Assert.Equal(1, this.md.ObjectsHitTest(45, 45, HitTestFlags.SelectedOnly));
            Assert.Equal(0, this.md.ObjectsHitTest(200, 200, HitTestFlags.All));
            this.md.SetMarkerColor(MarkerType.Current, 0x0000FF);
            Assert.Equal(0x0000FF, this.md.GetMarkerColor(MarkerType.Current));
        }

        [Fact]
        public void TagsAreFoundAndEnumHelpersUseTheMemberName()
        {
            this.md.AddObject(OT.RECTANGLE, 0, 0, 10, 10);
            // These tags go on the first rectangle. The second add makes the new rectangle
            // current, and it gets only the name tag.
            this.md.SetEnumTagInt32Value(DsTagMetaDraw.AreaStampaLeft, 7);
            this.md.SetEnumTagBooleanValue(DsTagMetaDraw.Visibile, true);
            this.md.AddObject(OT.RECTANGLE, 0, 0, 10, 10);
            this.md.SetEnumTagStringValue(DsTagMetaDraw.NomeOggetto, "Logo Grande");
            // The enum helpers store a tag under the enum member's name, so a plain lookup by that
            // name finds it. A tag that was never set reads as 0.
            Assert.Equal("Logo Grande", this.md.GetTagValue("NomeOggetto"));
            Assert.Equal(0, this.md.GetEnumTagBooleanValue(DsTagMetaDraw.Visibile));

            // A search makes the found object current, so the tags read next come from the first
            // rectangle. NEXT finds no further match.
            Assert.Equal(1, this.md.FindObjectTags("AreaStampaLeft", 7, FND.FIRST | FND.EXACT));
            Assert.Equal(7, this.md.GetEnumTagInt32Value(DsTagMetaDraw.AreaStampaLeft));
            Assert.Equal(1, this.md.GetEnumTagBooleanValue(DsTagMetaDraw.Visibile));
            Assert.Equal(0, this.md.FindObjectTags("AreaStampaLeft", 7, FND.NEXT));
            // Without EXACT or MATCHCASE, "logo" matches "Logo Grande".
            Assert.Equal(1, this.md.FindObjectTags("NomeOggetto", "logo", FND.FIRST | FND.DESELECT));
            Assert.Equal(0, this.md.ObjCount(OBJ.SELECTED));
            // SELECT adds the found object to the selection.
            Assert.Equal(1, this.md.FindObjectTags("Visibile", true, FND.SELECT));
            Assert.Equal(0, this.md.FindObjectTags("NomeOggetto", "logo", FND.MATCHCASE));
            // MATCHCASE rejects the lower-case value, and EXACT rejects a partial value. Neither
            // failed search changes the selection.
            Assert.Equal(0, this.md.FindObjectTags("NomeOggetto", "Logo", FND.EXACT));
            Assert.Equal(1, this.md.ObjCount(OBJ.SELECTED));
        }

        [Fact]
        public void EventsAreRaisedInLogicUnitsWhereTheMaskAllows()
        {
            var changes = new List<CHG>();
            var points = new List<PointF>();
            this.md.Change += c => changes.Add(c);
            this.md.MouseDown += (button, shift, x, y) => points.Add(new PointF(x, y));
            this.md.AddObject(OT.LINE, 0, 0, 10, 10);
            // Removing ADD from the mask silences the second add. The deselect still reports
            // SELECTION.
            this.md.EventMask = EMSK.ALL & ~EMSK.ADD;
            this.md.AddObject(OT.LINE, 0, 0, 10, 10);
            this.md.ObjSelected = false;
            Assert.Equal(new[] { CHG.OBJECTADD, CHG.SELECTION }, changes.ToArray());

            this.md.ZoomFactor = 2;
            this.Mouse("OnMouseDown", MouseButtons.Left, 40, 20);
            // At zoom 2, client 40,20 arrives as logic 20,10.
            Assert.Equal(new PointF(20, 10), points[0]);

            int shiftMask = 0;
            // The preview handler sets suppress for the A key, which is expected to set
            // SuppressKeyPress on the key event.
            this.md.KeyDownPreview += (int code, int shift, ref bool suppress) => suppress = code == (int)Keys.A;
            this.md.KeyDown += (code, shift) => shiftMask = shift;
            var key = new KeyEventArgs(Keys.A | Keys.Control);
            this.Raise("OnKeyDown", key);
            Assert.True(key.SuppressKeyPress);
            this.Raise("OnKeyDown", new KeyEventArgs(Keys.B | Keys.Shift | Keys.Alt));
            // Shift plus Alt gives 5, consistent with Shift counting 1 and Alt counting 4.
            Assert.Equal(5, shiftMask);
        }

        [Fact]
        public void UnicodeCharactersAreFoundThroughIFunctions()
        {
            IFunctions functions = new Functions();
            // The test expects à, which is below 256, not to count, while € and a CJK character
            // do.
            Assert.True(functions.ContainsUnicodeCharacter("Città €"));
            Assert.False(functions.ContainsUnicodeCharacter("Città"));
            Assert.False(functions.ContainsUnicodeCharacter(""));
            Assert.True(this.md.ContainsUnicodeCharacter("\u4e2d"));
        }
    }
}

/*
 * Runs an MdNet drawing window at 640 by 480 in rectangle-drawing mode, loading the named file, or
 * drawing.mdd by default, when it exists. Change events are printed and Escape closes the form.
 * Closing by any route saves to that same file and prints the container count.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MdNet;

namespace MdNetExample
{
    // The client's part: usage: [drawing file]. Drag to add rectangles; Escape closes and saves.
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "drawing.mdd";
            MdNet.MdNet md = new MdNet.MdNet();
            md.Change += type => Console.WriteLine("Change: " + type);
            md.KeyDown += (code, shift) => { if (code == (int)Keys.Escape) md.Form.Close(); };
            md.Form.FormClosed += (s, e) =>
            {
                md.SaveData(file);
                Console.WriteLine("Objects: " + md.ObjCount(OBJ.CONTAINER));
            };
            if (File.Exists(file))
                md.LoadData(file);
            md.EditMode = ED.RECT;
            md.Move(0, 0, 640, 480);
            Application.Run(md.Form);
        }
    }
}

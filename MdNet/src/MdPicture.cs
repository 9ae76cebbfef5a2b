/*
 * Wraps one MetaDraw picture for COM clients, and every property reads or writes the wrapped
 * instance, so nothing is stored here. The public constructor makes a new picture, while the
 * internal one wraps a picture that already exists and shares it with whoever passed it in.
 */
using BTIS.MetaDraw;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MdNet
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("MdNet.MdPicture")]
    [Guid("73FE32AD-4BF8-495f-AB4D-7C61FD463EA4")]
    public class MdPicture : IMdPicture
    {
        private BTIS.MetaDraw.MDPicture mMDPicture;

        public MdPicture()
        {
            this.mMDPicture = new MDPicture();
        }

        internal MdPicture(MDPicture mdPicture)
        {
            this.mMDPicture = mdPicture;
        }

        public object MDPicture { get { return this.mMDPicture; } }
        
        public System.Drawing.Icon Icon
        {
            get { return this.mMDPicture.Icon; }
            set { this.mMDPicture.Icon = value; }
        }

        public System.Drawing.Image Image
        {
            get { return this.mMDPicture.Image; }
            set { this.mMDPicture.Image = value; }
        }

        public BTIS.MetaDraw.PictureType Type
        {
            get { return this.mMDPicture.Type; }
            set { this.mMDPicture.Type = value; }
        }

        /// <summary>
        /// Width and Height come from the wrapped image, so Image or Icon has to be set before they
        /// are read.
        /// </summary>
        public int Width { get { return this.mMDPicture.Image.Width; } }
        
        public int Height { get { return this.mMDPicture.Image.Height; } }
    }
}

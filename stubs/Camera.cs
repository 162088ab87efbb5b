// Stand-in for the camera device behind the webcam service: it gives a blank (black) frame as a BMP.
using System;
using System.IO;

namespace Microsoft.Robotics.Services.WebCam
{
    public class CameraDevice
    {
        public int Width { get; } = 320;
        public int Height { get; } = 240;
        public string MediaType { get { return "image/bmp"; } }

        public byte[] CaptureFrame()
        {
            int row = (Width * 3 + 3) / 4 * 4;
            int size = 54 + row * Height;
            using (MemoryStream m = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(m))
            {
                w.Write((byte)'B'); w.Write((byte)'M'); w.Write(size); w.Write(0); w.Write(54);
                w.Write(40); w.Write(Width); w.Write(Height); w.Write((short)1); w.Write((short)24);
                w.Write(0); w.Write(row * Height); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
                w.Write(new byte[row * Height]);
                w.Flush();
                return m.ToArray();
            }
        }
    }
}

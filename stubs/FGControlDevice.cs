/*
 * STAND-IN for the frame-grabber device and its control, which can't be had here (and Mono has no
 * COM to create FGControlCtrlClass). Marked with the control's CLSID, it is what the AxHost
 * stand-in creates. Its cameras come from the setting FGCONTROL_CAMERAS: entries
 * "name,width,height,bits" separated by ";", a fifth field "busy" marking a camera that can't be
 * opened. While acquiring, a window timer computes a moving test pattern into a frame buffer
 * mapped below 2 GB (the interop hands its address over as an int) and calls ImageReceived on every
 * sink advised on its connection point for _IFGControlEvents.
 */
namespace AxFGControlLib
{
    [System.Runtime.InteropServices.Guid("08F30C69-A702-4501-867A-95BEB0B6772C")]
    public class FGControlDevice : FGControlLib.IFGControl, System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        private const string DefaultCameras = "Camera 1,640,480,8;Camera 2,320,240,12";

        private class CameraInfo
        {
            public string Name;
            public int Width;
            public int Height;
            public int Bits;
            public bool Busy;
        }

        private readonly System.Collections.Generic.List<CameraInfo> cameras = new System.Collections.Generic.List<CameraInfo>();

        private readonly System.Collections.Generic.Dictionary<int, FGControlLib._IFGControlEvents> sinks = new System.Collections.Generic.Dictionary<int, FGControlLib._IFGControlEvents>();

        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        private readonly System.Diagnostics.Stopwatch clock = new System.Diagnostics.Stopwatch();

        private System.IntPtr buffer;

        private int camera = -1;

        private int nextCookie = 1;

        private int frameNumber;

        /// <summary>
        /// The last frame's pixels; null before the first frame of the camera set.
        /// </summary>
        private byte[] frame;

        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        private static extern System.IntPtr mmap(System.IntPtr addr, System.UIntPtr length, int prot, int flags, int fd, System.IntPtr offset);

        public FGControlDevice()
        {
            string setting = System.Environment.GetEnvironmentVariable("FGCONTROL_CAMERAS") ?? DefaultCameras;
            long size = 1;
            foreach (string entry in setting.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = entry.Split(',');
                CameraInfo info = new CameraInfo();
                info.Name = fields[0].Trim();
                info.Width = int.Parse(fields[1]);
                info.Height = int.Parse(fields[2]);
                info.Bits = int.Parse(fields[3]);
                info.Busy = fields.Length > 4 && fields[4].Trim() == "busy";
                this.cameras.Add(info);
                size = System.Math.Max(size, (long)info.Width * info.Height * BytesPerPixel(info));
            }

            // PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, at a hint of 256 MB.
            this.buffer = mmap(new System.IntPtr(0x10000000), new System.UIntPtr((ulong)size), 3, 0x62, -1, System.IntPtr.Zero);
            if (this.buffer.ToInt64() == -1 || this.buffer.ToInt64() + size > int.MaxValue)
            {
                throw new System.OutOfMemoryException("The frame buffer could not be mapped below 2 GB.");
            }

            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
        }

        private static int BytesPerPixel(CameraInfo info)
        {
            return info.Bits > 8 ? 2 : 1;
        }

        private CameraInfo Current
        {
            get
            {
                if (this.camera < 0)
                {
                    throw new System.Runtime.InteropServices.COMException("No camera is set.");
                }
                return this.cameras[this.camera];
            }
        }

        public int Camera
        {
            get { return this.camera; }
            set
            {
                if (value < 0 || value >= this.cameras.Count)
                {
                    throw new System.Runtime.InteropServices.COMException("No camera " + value + ".");
                }
                if (this.cameras[value].Busy)
                {
                    throw new System.Runtime.InteropServices.COMException(this.cameras[value].Name + " is busy.");
                }
                this.camera = value;
                this.frame = null;
            }
        }

        public int Acquisition
        {
            get { return this.timer.Enabled ? 1 : 0; }
            set
            {
                if (value == 0)
                {
                    this.timer.Stop();
                    return;
                }
                // Current throws while no camera is set.
                CameraInfo info = this.Current;
                this.clock.Restart();
                this.timer.Start();
            }
        }

        public int SizeX
        {
            get { return this.Current.Width; }
        }

        public int SizeY
        {
            get { return this.Current.Height; }
        }

        public object GetCameraList()
        {
            return this.cameras.ConvertAll(info => info.Name).ToArray();
        }

        public int GetBitPerPixel()
        {
            return this.Current.Bits;
        }

        public int GetRawDataPointer()
        {
            return this.buffer.ToInt32();
        }

        /// <summary>
        /// Computes the next frame, a diagonal ramp that moves 8 grey levels a frame, into the
        /// buffer (one byte a pixel up to 8 bits, two little-endian bytes above), then tells every
        /// sink.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            CameraInfo info = this.Current;
            int bytes = BytesPerPixel(info);
            byte[] data = new byte[info.Width * info.Height * bytes];
            this.frameNumber = this.frameNumber + 1;
            for (int y = 0; y < info.Height; y++)
            {
                for (int x = 0; x < info.Width; x++)
                {
                    int grey = (x + y + this.frameNumber * 8) & 0xFF;
                    int value = info.Bits > 8 ? grey << (info.Bits - 8) : grey >> (8 - info.Bits);
                    int index = (y * info.Width + x) * bytes;
                    data[index] = (byte)value;
                    if (bytes == 2)
                    {
                        data[index + 1] = (byte)(value >> 8);
                    }
                }
            }
            System.Runtime.InteropServices.Marshal.Copy(data, 0, this.buffer, data.Length);
            this.frame = data;

            int timestamp = (int)this.clock.ElapsedMilliseconds;
            foreach (FGControlLib._IFGControlEvents sink in new System.Collections.Generic.List<FGControlLib._IFGControlEvents>(this.sinks.Values))
            {
                sink.ImageReceived(timestamp);
            }
        }

        /// <summary>
        /// Writes the last frame in grey: JPEG at the given quality, BMP or TIFF, by the extension.
        /// </summary>
        public void SaveImage(string strFileName, int quality)
        {
            if (this.frame == null)
            {
                throw new System.Runtime.InteropServices.COMException("No frame has been received.");
            }
            string extension = System.IO.Path.GetExtension(strFileName).ToLowerInvariant();
            System.Drawing.Imaging.ImageFormat format;
            if (extension == ".jpg")
            {
                format = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            else if (extension == ".bmp")
            {
                format = System.Drawing.Imaging.ImageFormat.Bmp;
            }
            else if (extension == ".tif")
            {
                format = System.Drawing.Imaging.ImageFormat.Tiff;
            }
            else
            {
                throw new System.Runtime.InteropServices.COMException("Unknown image format: " + strFileName);
            }

            CameraInfo info = this.Current;
            int bytes = BytesPerPixel(info);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(info.Width, info.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                System.Drawing.Imaging.BitmapData bits = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, info.Width, info.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                byte[] row = new byte[bits.Stride];
                for (int y = 0; y < info.Height; y++)
                {
                    for (int x = 0; x < info.Width; x++)
                    {
                        int index = (y * info.Width + x) * bytes;
                        int value = bytes == 2 ? this.frame[index] | (this.frame[index + 1] << 8) : this.frame[index];
                        byte grey = (byte)(info.Bits > 8 ? value >> (info.Bits - 8) : value << (8 - info.Bits));
                        row[x * 3] = grey;
                        row[x * 3 + 1] = grey;
                        row[x * 3 + 2] = grey;
                    }
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, new System.IntPtr(bits.Scan0.ToInt64() + (long)y * bits.Stride), row.Length);
                }
                bitmap.UnlockBits(bits);

                if (format == System.Drawing.Imaging.ImageFormat.Jpeg)
                {
                    System.Drawing.Imaging.ImageCodecInfo codec = System.Array.Find(System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders(), c => c.FormatID == format.Guid);
                    using (System.Drawing.Imaging.EncoderParameters parameters = new System.Drawing.Imaging.EncoderParameters(1))
                    {
                        parameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                        bitmap.Save(strFileName, codec, parameters);
                    }
                }
                else
                {
                    bitmap.Save(strFileName, format);
                }
            }
        }

        /// <summary>
        /// A plain modal dialog showing the current camera's settings.
        /// </summary>
        public void ShowPropertyPage()
        {
            CameraInfo info = this.Current;
            using (System.Windows.Forms.Form dialog = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.Dock = System.Windows.Forms.DockStyle.Fill;
                label.Text = string.Format("Camera: {0}\nWidth: {1}\nHeight: {2}\nBits per pixel: {3}", info.Name, info.Width, info.Height, info.Bits);
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
                ok.Text = "OK";
                ok.Dock = System.Windows.Forms.DockStyle.Bottom;
                ok.DialogResult = System.Windows.Forms.DialogResult.OK;
                dialog.Text = "Property";
                dialog.ClientSize = new System.Drawing.Size(240, 120);
                dialog.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                dialog.Controls.Add(label);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// In this class EnumConnectionPoints throws NotImplementedException, whereas a COM
        /// connection-point container returns an enumerator over its connection points.
        /// </summary>
        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            if (riid != typeof(FGControlLib._IFGControlEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION
                throw new System.Runtime.InteropServices.COMException("No connection point for " + riid + ".", unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        /// <summary>
        /// This throws NotImplementedException, whereas a COM connection point returns the IID of
        /// its event interface.
        /// </summary>
        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// This throws NotImplementedException, whereas a COM connection point returns the
        /// container it belongs to.
        /// </summary>
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
        {
            throw new System.NotImplementedException();
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            FGControlLib._IFGControlEvents sink = pUnkSink as FGControlLib._IFGControlEvents;
            if (sink == null)
            {
                // CONNECT_E_CANNOTCONNECT
                throw new System.Runtime.InteropServices.COMException("The sink does not implement _IFGControlEvents.", unchecked((int)0x80040202));
            }
            pdwCookie = this.nextCookie;
            this.nextCookie = this.nextCookie + 1;
            this.sinks.Add(pdwCookie, sink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new System.Runtime.InteropServices.COMException("No connection " + dwCookie + ".", unchecked((int)0x80040200));
            }
        }

        /// <summary>
        /// This throws NotImplementedException, whereas a COM connection point returns an
        /// enumerator over its current connections.
        /// </summary>
        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }
    }
}

/*
 * Drives an embedded capture control from one window: on load it fills the camera list and picks a
 * camera, then the buttons start or stop acquisition or open the settings dialog. Each frame the
 * control delivers raises ImageReceived, which bumps a frame counter. If Save was pressed since
 * the last frame, it also writes that frame to a numbered file in the working directory. The Save
 * button and the format list only set fields that the frame handler reads, so a save always waits
 * for the next frame.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CSharpFGControl
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by the Save button and cleared by the frame handler after one attempt, so each click
        /// yields at most one file, even when the write fails.
        /// </summary>
        private bool m_bSave;
        /// <summary>
        /// Frames received since the last Play or Stop, shown in labelCount.
        /// </summary>
        private int m_nCount;
        /// <summary>
        /// Number used in the next file name; it grows only after a successful save and returns to
        /// zero on Play or Stop, so later saves reuse image_0 onward.
        /// </summary>
        private int m_nSaveCount;
        /// <summary>
        /// Index into comboFormat: 0 RAW, 1 JPG, 2 BMP, any other value TIF.
        /// </summary>
        private int m_nSaveFormat;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Array pArray = (Array)axFGControlCtrl1.GetCameraList();

            for (int i = 0; i < pArray.Length; i++)
            {
                comboCameras.Items.Add(pArray.GetValue(i));
            }

            if (pArray.Length > 0)
            {
                // Setting SelectedIndex raises comboCameras_SelectedIndexChanged, which already
                // tries camera 0; the attempt below also falls back to camera 1 when camera 0
                // cannot be set, and if both fail no camera is set and nothing is reported.
                comboCameras.SelectedIndex = 0;
                try
                {
                    axFGControlCtrl1.Camera = 0;
                }
                catch
                {
                    try
                    {
                        axFGControlCtrl1.Camera = 1;
                        comboCameras.SelectedIndex = 1;
                    }
                    catch
                    {
                    }
                }
            }

            comboFormat.Items.Add("RAW");
            comboFormat.Items.Add("JPG");
            comboFormat.Items.Add("BMP");
            comboFormat.Items.Add("TIF");
            // Selecting index 1 raises comboFormat_SelectedIndexChanged, so JPG is the default
            // save format; the assignment below repeats that value.
            comboFormat.SelectedIndex = 1;

            m_bSave = false;
            m_nSaveFormat = 1;
            m_nCount = 0;
        }

        private void comboCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Combo order matches the control's camera list, so the selected index is used
                // directly as the camera number; on failure the error is ignored.
                axFGControlCtrl1.Camera = comboCameras.SelectedIndex;
            }
            catch
            {
            }
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            try
            {
                // Counters are reset before acquisition starts so the first frame shows as Frame 1
                // and saves begin at image_0.
                m_nCount = 0;
                m_nSaveCount = 0;
                axFGControlCtrl1.Acquisition = 1;
            }
            catch
            {
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                axFGControlCtrl1.Acquisition = 0;
                m_nCount = 0;
                m_nSaveCount = 0;
            }
            catch
            {
            }
        }

        private void comboFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_nSaveFormat = comboFormat.SelectedIndex;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only arms the flag; the file is written when the next frame arrives, so with
            // acquisition stopped nothing is saved.
            m_bSave = true;
        }

        private void buttonProperty_Click(object sender, EventArgs e)
        {
            try
            {
                axFGControlCtrl1.ShowPropertyPage();
            }
            catch
            {
            }
        }

        private unsafe void axFGControlCtrl1_ImageReceived(object sender, AxFGControlLib._IFGControlEvents_ImageReceivedEvent e)
        {
            if (m_bSave == true)
            {
                string strSaveFileName;

                if (m_nSaveFormat == 0)     //RAW
                {
                    strSaveFileName = string.Format("image_{0}.raw", m_nSaveCount);

                    try
                    {
                        using (FileStream fp = new FileStream(strSaveFileName, System.IO.FileMode.Create))
                        {
                            using (BinaryWriter writer = new BinaryWriter(fp))
                            {
                                //Write RAW Image
                                int iWidth = axFGControlCtrl1.SizeX;
                                int iHeight = axFGControlCtrl1.SizeY;
                                int iSize = iWidth * iHeight;
                                int iBpp = 0;

                                // 12- and 16-bit pixels take two bytes each, all others one; for
                                // example 640 x 480 at 12 bits gives 614,400 bytes, and at 8 bits
                                // 307,200.
                                if (axFGControlCtrl1.GetBitPerPixel() == 12 || axFGControlCtrl1.GetBitPerPixel() == 16)
                                {
                                    iBpp = 2;
                                    iSize = iWidth * iHeight * iBpp;
                                }
                                else
                                {
                                    iBpp = 1;
                                    iSize = iWidth * iHeight;
                                }

                                // The frame is copied from the control's buffer into a managed
                                // array, so the file holds exactly iSize pixel bytes with no
                                // header.
                                void* pPtr = (void*)axFGControlCtrl1.GetRawDataPointer();
                                Byte[] arrRaw = new Byte[iSize];
                                Marshal.Copy(new IntPtr(pPtr), arrRaw, 0, iSize);

                                writer.Write(arrRaw, 0, iSize);
                                writer.Close();
                                fp.Close();
                            }
                        }

                        // The count and label advance only after the write completes; an exception
                        // skips them, leaving the number free for the next save.
                        m_nSaveCount = m_nSaveCount + 1;
                        string strSave = string.Format("Save {0}", m_nSaveCount);
                        labelSave.Text = strSave;
                    }
                    catch
                    {
                        // The number stays free, but the user sees that nothing was written.
                        labelSave.Text = "Save failed";
                    }
                }
                else if (m_nSaveFormat == 1)     //JPG
                {
                    try
                    {
                        strSaveFileName = string.Format("image_{0}.jpg", m_nSaveCount);

                        axFGControlCtrl1.SaveImage(strSaveFileName, 90);

                        m_nSaveCount = m_nSaveCount + 1;
                        string strSave = string.Format("Save {0}", m_nSaveCount);
                        labelSave.Text = strSave;
                    }
                    catch
                    {
                        labelSave.Text = "Save failed";
                    }
                }
                else if (m_nSaveFormat == 2)     //BMP
                {
                    try
                    {
                        strSaveFileName = string.Format("image_{0}.bmp", m_nSaveCount);

                        axFGControlCtrl1.SaveImage(strSaveFileName, 90);

                        m_nSaveCount = m_nSaveCount + 1;
                        string strSave = string.Format("Save {0}", m_nSaveCount);
                        labelSave.Text = strSave;
                    }
                    catch
                    {
                        labelSave.Text = "Save failed";
                    }
                }
                else   //TIF
                {
                    try
                    {
                        strSaveFileName = string.Format("image_{0}.tif", m_nSaveCount);

                        axFGControlCtrl1.SaveImage(strSaveFileName, 90);

                        m_nSaveCount = m_nSaveCount + 1;
                        string strSave = string.Format("Save {0}", m_nSaveCount);
                        labelSave.Text = strSave;
                    }
                    catch
                    {
                        labelSave.Text = "Save failed";
                    }
                }

                // Cleared whichever branch ran and whether or not it succeeded, so a failed save
                // is not retried on the following frame.
                m_bSave = false;
            }

            // Counted for every frame, saved or not.
            m_nCount = m_nCount + 1;
            string strCount = string.Format("Frame {0}", m_nCount);
            labelCount.Text = strCount;
        }

        private void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            // Stops acquisition as the form closes, as the Stop button does.
            axFGControlCtrl1.Acquisition = 0;
        }
    }
}

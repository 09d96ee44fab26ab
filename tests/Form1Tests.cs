/*
 * Drives Form1 the way a user would, by setting its combo boxes and clicking its buttons, then
 * checks its labels, the ActiveX control's state and the files written. Each test runs in its own
 * empty temporary folder as the working directory: the constructor sets it, and Dispose restores
 * the old directory and deletes the folder. The tests look for saved images there by relative
 * name, such as image_0.jpg. Open sets FGCONTROL_CAMERAS before the form is built, so each test
 * picks its own cameras, with busy entries and the empty list ";" covering cameras that can't be
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CSharpFGControl.Tests
{
    /// <summary>
    /// Form1 driven through its lists and buttons, with the control's stand-in behind
    /// it and the working directory in a temporary folder.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named folder is made for each instance, and xUnit builds one instance per
        /// test, so no test sees another test's files.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the working
        /// directory before the constructor changes it.
        /// </summary>
        private readonly string previous = Environment.CurrentDirectory;

        public Form1Tests()
        {
            Directory.CreateDirectory(this.directory);
            Environment.CurrentDirectory = this.directory;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = this.previous;
            // The camera setting is cleared so a later test that builds a device without Open gets
            // the default cameras.
            Environment.SetEnvironmentVariable("FGCONTROL_CAMERAS", null);
            // The delete is recursive, so it also removes saved images and any folder a test
            // created.
            Directory.Delete(this.directory, true);
        }

        private static Form1 Open(string cameras)
        {
            Environment.SetEnvironmentVariable("FGCONTROL_CAMERAS", cameras);
            // The device reads the setting once, in its constructor, so the setting must be in
            // place before the form and its control are created.
            Form1 form = new Form1();
            form.Show();
            // Processes the messages queued by Show before the caller inspects the form.
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // This looks only among the form's direct children, by Name. A control nested inside
            // another container yields null, and the cast passes that null on.
            return (T)form.Controls[name];
        }

        private static AxFGControlLib.AxFGControlCtrl Control(Form form)
        {
            return Find<AxFGControlLib.AxFGControlCtrl>(form, "axFGControlCtrl1");
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        private static void WaitFor(Form form, string label, string text)
        {
            Ui.Pump(() => Find<Label>(form, label).Text == text);
        }

        [Fact]
        public void StartSetsFirstCameraOrSecondWhenFirstIsBusy()
        {
            Ui.Run(() =>
            {
                // A is free, so the first camera must be selected in the list and set on the
                // control.
                using (Form1 form = Open("A,64,48,8;B,32,24,16"))
                {
                    Assert.Equal(new object[] { "A", "B" }, Find<ComboBox>(form, "comboCameras").Items.Cast<object>());
                    Assert.Equal(0, Find<ComboBox>(form, "comboCameras").SelectedIndex);
                    Assert.Equal(0, Control(form).Camera);
                }
                // A is busy, so index 1 (B) is expected in both the list and the control, while
                // all three names are still listed.
                using (Form1 form = Open("A,64,48,8,busy;B,32,24,16;C,16,16,8"))
                {
                    Assert.Equal(3, Find<ComboBox>(form, "comboCameras").Items.Count);
                    Assert.Equal(1, Find<ComboBox>(form, "comboCameras").SelectedIndex);
                    Assert.Equal(1, Control(form).Camera);
                }
                // ";" yields no camera entries because empty entries are removed. The list stays
                // empty and Camera stays at -1, the device's value before any camera is set.
                using (Form1 form = Open(";"))
                {
                    Assert.Empty(Find<ComboBox>(form, "comboCameras").Items);
                    Assert.Equal(-1, Control(form).Camera);
                }
            });
        }

        [Fact]
        public void ChoosingACameraSetsItAndPassesOverABusyOne()
        {
            Ui.Run(() =>
            {
                using (Form1 form = Open("A,64,48,8;B,32,24,16;C,16,16,8,busy"))
                {
                    // Setting SelectedIndex raises the selection change as a user's choice would,
                    // and the size and depth that follow must be B's.
                    Find<ComboBox>(form, "comboCameras").SelectedIndex = 1;
                    Assert.Equal(1, Control(form).Camera);
                    Assert.Equal(32, Control(form).SizeX);
                    Assert.Equal(24, Control(form).SizeY);
                    Assert.Equal(16, Control(form).GetBitPerPixel());

                    // C is busy, so the control must keep camera 1 and the test must not fail.
                    Find<ComboBox>(form, "comboCameras").SelectedIndex = 2;
                    Assert.Equal(1, Control(form).Camera);
                }
            });
        }

        [Fact]
        public void PlayCountsFramesFromOneAndDoesNothingWithoutCamera()
        {
            Ui.Run(() =>
            {
                using (Form1 form = Open("A,64,48,8"))
                {
                    List<string> shown = new List<string>();
                    // Records every text the label takes, so the test can check that the count
                    // starts at 1 with no gap.
                    Find<Label>(form, "labelCount").TextChanged += (sender, e) => shown.Add(((Label)sender).Text);
                    Click(form, "buttonPlay");
                    WaitFor(form, "labelCount", "Frame 3");
                    // Only the first three entries are compared, because frames keep arriving
                    // while acquisition runs.
                    Assert.Equal(new[] { "Frame 1", "Frame 2", "Frame 3" }, shown.GetRange(0, 3));
                    form.Close();
                }
                using (Form1 form = Open(";"))
                {
                    // With no camera, Play must leave the label at its initial "Frame" text even
                    // after 300 ms, which is six of the device's 50 ms ticks.
                    Click(form, "buttonPlay");
                    Ui.Wait(300);
                    Assert.Equal("Frame", Find<Label>(form, "labelCount").Text);
                }
            });
        }

        [Fact]
        public void StopHaltsTheCountAndResetsBothCounters()
        {
            Ui.Run(() =>
            {
                using (Form1 form = Open("A,64,48,8"))
                {
                    Click(form, "buttonPlay");
                    Click(form, "buttonSave");
                    WaitFor(form, "labelSave", "Save 1");
                    WaitFor(form, "labelCount", "Frame 3");
                    Click(form, "buttonStop");
                    // The text read right after Stop must be unchanged 300 ms later, which shows
                    // that no frame is counted after Stop.
                    string stopped = Find<Label>(form, "labelCount").Text;
                    Ui.Wait(300);
                    Assert.Equal(stopped, Find<Label>(form, "labelCount").Text);

                    List<string> shown = new List<string>();
                    Find<Label>(form, "labelCount").TextChanged += (sender, e) => shown.Add(((Label)sender).Text);
                    // Cleared so the next WaitFor matches the "Save 1" of the new save, not the
                    // text left from the first run.
                    Find<Label>(form, "labelSave").Text = "";
                    Click(form, "buttonPlay");
                    Click(form, "buttonSave");
                    WaitFor(form, "labelSave", "Save 1");
                    Assert.Equal("Frame 1", shown[0]);
                    // With no image_1.jpg, the second run's save reused number 0, so Stop reset
                    // the save counter as well as the frame count.
                    Assert.False(File.Exists("image_1.jpg"));
                    form.Close();
                }
            });
        }

        [Fact]
        public void SaveWritesRawAsTheFramesPixelBytes()
        {
            Ui.Run(() =>
            {
                // At 12 bits each pixel takes two bytes, so the raw frame is 64 * 48 * 2 = 6144
                // bytes.
                using (Form1 form = Open("A,64,48,12"))
                {
                    byte[] frame = null;
                    Control(form).ImageReceived += (sender, e) =>
                    {
                        // Copies the device buffer at the first frame event after the label shows
                        // "Save 1"; the saved file is then compared with these bytes.
                        if (frame == null && Find<Label>(form, "labelSave").Text == "Save 1")
                        {
                            frame = new byte[64 * 48 * 2];
                            Marshal.Copy(new IntPtr(Control(form).GetRawDataPointer()), frame, 0, frame.Length);
                        }
                    };
                    // Index 0 of the format list is expected to be raw, since the file checked
                    // afterwards is image_0.raw.
                    Find<ComboBox>(form, "comboFormat").SelectedIndex = 0;
                    Click(form, "buttonPlay");
                    Click(form, "buttonSave");
                    Ui.Pump(() => frame != null);
                    Click(form, "buttonStop");
                    Assert.Equal(frame, File.ReadAllBytes("image_0.raw"));

                    // A save clicked after Stop must write nothing: 300 ms later the folder must
                    // still hold only image_0.raw.
                    Click(form, "buttonSave");
                    Ui.Wait(300);
                    Assert.Equal(new[] { Path.Combine(this.directory, "image_0.raw") }, Directory.GetFiles(this.directory));
                    form.Close();
                }
            });
        }

        [Fact]
        public void SaveWritesAPictureAndAFailedWriteLeavesTheNumberFree()
        {
            Ui.Run(() =>
            {
                using (Form1 form = Open("A,64,48,8"))
                {
                    // A folder named image_0.jpg makes writing that file fail, which exercises the
                    // failure path.
                    Directory.CreateDirectory("image_0.jpg");
                    Click(form, "buttonPlay");
                    WaitFor(form, "labelCount", "Frame 1");
                    Click(form, "buttonSave");
                    // Waiting for two more frames gives the failed save time to show on its label.
                    WaitFor(form, "labelCount", "Frame 3");
                    Assert.Equal("Save failed", Find<Label>(form, "labelSave").Text);

                    // With the folder gone, the next save must use number 0 again, which proves
                    // the failed attempt did not use up that number.
                    Directory.Delete("image_0.jpg");
                    Click(form, "buttonSave");
                    WaitFor(form, "labelSave", "Save 1");
                    // Image.FromFile keeps the file open until the image is disposed, so the using
                    // must end before Dispose deletes the folder.
                    using (Image image = Image.FromFile(Path.Combine(this.directory, "image_0.jpg")))
                    {
                        Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, image.RawFormat);
                        Assert.Equal(new Size(64, 48), image.Size);
                    }
                    form.Close();
                }
            });
        }

        [Fact]
        public void PropertyOpensTheSettingsDialogOfTheCurrentCamera()
        {
            Ui.Run(() =>
            {
                using (Form1 form = Open("A,64,48,8;B,32,24,16"))
                {
                    Find<ComboBox>(form, "comboCameras").SelectedIndex = 1;
                    string shown = null;
                    // ShowDialog blocks inside Click, so this timer ticks in the dialog's message
                    // loop, where it finds the modal form, reads the text of its first control and
                    // closes it.
                    Timer closer = new Timer();
                    closer.Interval = 100;
                    closer.Tick += (sender, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open != form && open.Modal)
                            {
                                shown = open.Controls[0].Text;
                                open.Close();
                            }
                        }
                    };
                    closer.Start();
                    Click(form, "buttonProperty");
                    closer.Stop();
                    // "B" and "32" in the text show the dialog describes camera 1, the one
                    // selected.
                    Assert.Contains("B", shown);
                    Assert.Contains("32", shown);
                }
            });
        }

        [Fact]
        public void ClosingTheWindowStopsAcquisition()
        {
            Ui.Run(() =>
            {
                // There is no using block, because the test closes the form itself and then checks
                // the device it took beforehand.
                Form1 form = Open("A,64,48,8");
                // The device is taken before Close so its state can still be read after the form
                // is gone.
                FGControlLib.IFGControl device = (FGControlLib.IFGControl)Control(form).GetOcx();
                Click(form, "buttonPlay");
                WaitFor(form, "labelCount", "Frame 1");
                form.Close();
                // Closing the form must have stopped acquisition, and 0 means the device's timer
                // is off.
                Assert.Equal(0, device.Acquisition);
            });
        }
    }
}

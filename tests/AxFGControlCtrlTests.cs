/*
 * Checks the AxFGControlCtrl wrapper in three ways. First, every forwarded call on a wrapper that
 * was never initialized must throw InvalidActiveXStateException. Second, after BeginInit and
 * EndInit with FGCONTROL_CAMERAS set, each property and method must agree with the device object
 * that GetOcx returns. Third, each method of an AxFGControlCtrlEventMulticaster, called as the
 * event sink, must raise the matching wrapper event with the wrapper as sender and its argument
 * unchanged. Only the second test creates a device, so only that test depends on the camera
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFGControlLib;
using Xunit;

namespace CSharpFGControl.Tests
{
    /// <summary>
    /// AxFGControlCtrl's calls reach the hosted control, and the control's events
    /// reach AxFGControlCtrl's events through the multicaster.
    /// </summary>
    public class AxFGControlCtrlTests
    {
        [Fact]
        public void CallsThrowWhileThereIsNoControl()
        {
            // BeginInit and EndInit are never called, so the wrapper has no device and every call
            // below must fail before reaching one.
            AxFGControlCtrl control = new AxFGControlCtrl();
            int value;
            // Property reads are written as assignments to value because an Action lambda's
            // expression body must be a statement, and a bare property read is not one.
            Action[] calls =
            {
                () => control.GetCameraList(),
                () => value = control.Camera,
                () => control.Camera = 0,
                () => value = control.Acquisition,
                () => control.Acquisition = 1,
                () => value = control.SizeX,
                () => value = control.SizeY,
                () => control.GetBitPerPixel(),
                () => control.GetRawDataPointer(),
                () => control.SaveImage("image_0.jpg", 90),
                () => control.ShowPropertyPage(),
            };
            foreach (Action call in calls)
            {
                // Assert.Throws needs the exact type, so a COMException or any other exception
                // thrown here fails the test.
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(call);
            }
        }

        [Fact]
        public void CallsReachTheControlAndReturnItsAnswer()
        {
            Ui.Run(() =>
            {
                // FGControlDevice reads this setting in its constructor, which runs inside
                // EndInit, so the setting must be in place first. A is 64x48 at 16 bits and B is
                // 32x24 at 8 bits.
                Environment.SetEnvironmentVariable("FGCONTROL_CAMERAS", "A,64,48,16;B,32,24,8");
                using (AxFGControlCtrl control = new AxFGControlCtrl())
                {
                    control.BeginInit();
                    control.EndInit();
                    // The device is kept so the asserts can read its own state and confirm that
                    // the wrapper's setters reached it.
                    FGControlLib.IFGControl device = (FGControlLib.IFGControl)control.GetOcx();
                    // The device has already parsed its camera list, so the setting is cleared at
                    // once and later tests that build a device see the default cameras.
                    Environment.SetEnvironmentVariable("FGCONTROL_CAMERAS", null);

                    // GetCameraList returns object; the device hands back the names as a string
                    // array, in the order the setting lists them.
                    Assert.Equal(new[] { "A", "B" }, (string[])control.GetCameraList());
                    control.Camera = 1;
                    Assert.Equal(1, device.Camera);
                    Assert.Equal(1, control.Camera);
                    // Camera 1 is B, so the size and depth must be B's 32x24 at 8 bits, not A's.
                    Assert.Equal(32, control.SizeX);
                    Assert.Equal(24, control.SizeY);
                    Assert.Equal(8, control.GetBitPerPixel());
                    // Both calls return the address of the same mapped buffer, so the wrapper must
                    // pass the int through unchanged.
                    Assert.Equal(device.GetRawDataPointer(), control.GetRawDataPointer());
                    // Setting Acquisition to 1 starts the device's timer, and reading it gives 1
                    // while that timer is enabled.
                    control.Acquisition = 1;
                    Assert.Equal(1, device.Acquisition);
                    Assert.Equal(1, control.Acquisition);
                    control.Acquisition = 0;
                    Assert.Equal(0, device.Acquisition);
                    // The camera was just set and no window timer tick can run between start and
                    // stop without the message loop, so no frame exists yet. The device's
                    // COMException must therefore reach the caller.
                    Assert.Throws<COMException>(() => control.SaveImage("image_0.jpg", 90));
                }
            });
        }

        [Fact]
        public void EachControlEventReachesItsEventWithItsArguments()
        {
            // The wrapper is never initialized; the events here are driven straight through the
            // multicaster, with no device.
            AxFGControlCtrl control = new AxFGControlCtrl();
            List<string> raised = new List<string>();
            // Each handler checks that the sender is the wrapper itself and records the event name
            // with one argument, so the final list checks both order and values.
            Action<string, object, object> record = (name, sender, e) =>
            {
                Assert.Same(control, sender);
                raised.Add(name + " " + e);
            };
            control.ImageReceived += (s, e) => record("ImageReceived", s, e.lTimestamp);
            // Events with no arguments are recorded by the type name of their args, and the final
            // list expects plain EventArgs.
            control.CameraConnected += (s, e) => record("CameraConnected", s, e.GetType().Name);
            control.CameraDisconnected += (s, e) => record("CameraDisconnected", s, e.lCamIndex);
            control.JobCompleted += (s, e) => record("JobCompleted", s, e.lParam);
            control.DeviceEventCallback += (s, e) => record("DeviceEventCallback", s, e.lEventID);
            control.LButtonDown += (s, e) => record("LButtonDown", s, e.cX + "," + e.cY);
            control.RButtonDown += (s, e) => record("RButtonDown", s, e.cX + "," + e.cY);
            control.LButtonUp += (s, e) => record("LButtonUp", s, e.cX + "," + e.cY);
            control.RButtonUp += (s, e) => record("RButtonUp", s, e.cX + "," + e.cY);
            control.MouseMoveEvent += (s, e) => record("MouseMove", s, e.cX + "," + e.cY);
            control.ImageReceivedExt += (s, e) => record("ImageReceivedExt", s, e.lTimestamp);
            control.CameraConnectedExt += (s, e) => record("CameraConnectedExt", s, e.GetType().Name);
            control.CameraDisconnectedExt += (s, e) => record("CameraDisconnectedExt", s, e.lCamIndex);
            control.FrameDropped += (s, e) => record("FrameDropped", s, e.GetType().Name);
            control.LButtonDBClick += (s, e) => record("LButtonDBClick", s, e.cX + "," + e.cY);
            control.RButtonDBClick += (s, e) => record("RButtonDBClick", s, e.cX + "," + e.cY);
            control.FrameDroppedExt += (s, e) => record("FrameDroppedExt", s, e.GetType().Name);

            // The multicaster is called through the _IFGControlEvents interface, the way a
            // connection point calls a sink.
            FGControlLib._IFGControlEvents sink = new AxFGControlCtrlEventMulticaster(control);
            // Every call passes different numbers, so a swapped argument or two events wired to
            // each other would show up in the list.
            sink.ImageReceived(1);
            sink.CameraConnected();
            sink.CameraDisconnected(2);
            sink.JobCompleted(3);
            sink.DeviceEventCallback(4);
            sink.LButtonDown(5, 6);
            sink.RButtonDown(7, 8);
            sink.LButtonUp(9, 10);
            sink.RButtonUp(11, 12);
            sink.MouseMove(13, 14);
            sink.ImageReceivedExt(15);
            sink.CameraConnectedExt();
            sink.CameraDisconnectedExt(16);
            sink.FrameDropped();
            sink.LButtonDBClick(17, 18);
            sink.RButtonDBClick(19, 20);
            sink.FrameDroppedExt();

            // The list has one entry per sink method, in call order, so a missing, extra or
            // reordered event fails the comparison.
            Assert.Equal(new[]
            {
                "ImageReceived 1", "CameraConnected EventArgs", "CameraDisconnected 2", "JobCompleted 3",
                "DeviceEventCallback 4", "LButtonDown 5,6", "RButtonDown 7,8", "LButtonUp 9,10", "RButtonUp 11,12",
                "MouseMove 13,14", "ImageReceivedExt 15", "CameraConnectedExt EventArgs", "CameraDisconnectedExt 16",
                "FrameDropped EventArgs", "LButtonDBClick 17,18", "RButtonDBClick 19,20", "FrameDroppedExt EventArgs",
            }, raised);
        }
    }
}

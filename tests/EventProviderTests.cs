/*
 * Checks the _IFGControlEvents event provider against a fake connection point. Adding a handler
 * must look up the connection point by the event interface's IID and advise a new sink for that
 * handler. Each sink must call only its own handler and ignore events that have none. Removing a
 * handler, or disposing the provider, must unadvise the matching sinks. The fake keeps advised
 * sinks by cookie, so the test can both call and count them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using FGControlLib;
using Xunit;

namespace CSharpFGControl.Tests
{
    /// <summary>
    /// The event provider subscribes one sink helper per handler on the control's
    /// connection point, and each helper forwards its calls to its handler.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// A connection-point container that records who is advised.
        /// </summary>
        private class ConnectionPoints : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Advise adds a sink under its cookie and Unadvise removes it, so Count is the number
            /// of live subscriptions.
            /// </summary>
            public readonly Dictionary<int, _IFGControlEvents> Sinks = new Dictionary<int, _IFGControlEvents>();
            public Guid Found;
            /// <summary>
            /// Cookies start at 100 and rise by one with each Advise, so every cookie is distinct.
            /// </summary>
            private int next = 100;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                this.Found = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = this.next++;
                // The cast throws if the provider advises an object that is not an
                // _IFGControlEvents sink, which fails the test.
                this.Sinks.Add(pdwCookie, (_IFGControlEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // The test fails if the provider unadvises a cookie it was never given or one that
                // was already removed.
                Assert.True(this.Sinks.Remove(dwCookie));
            }

            /// <summary>
            /// The provider must not call these; any call fails the test with
            /// NotSupportedException.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void EachHandlerGetsItsOwnSinkUntilRemovedOrDisposed()
        {
            ConnectionPoints points = new ConnectionPoints();
            _IFGControlEvents_EventProvider provider = new _IFGControlEvents_EventProvider(points);
            List<string> calls = new List<string>();
            _IFGControlEvents_ImageReceivedEventHandler first = t => calls.Add("first " + t);
            _IFGControlEvents_ImageReceivedEventHandler second = t => calls.Add("second " + t);
            _IFGControlEvents_MouseMoveEventHandler move = (x, y) => calls.Add("move " + x + "," + y);

            provider.ImageReceived += first;
            provider.ImageReceived += second;
            provider.MouseMove += move;
            // The provider must ask for the connection point by the IID of the event interface.
            Assert.Equal(typeof(_IFGControlEvents).GUID, points.Found);
            Assert.Equal(3, points.Sinks.Count);

            // Every sink gets all three calls. FrameDropped has no handler, so it must add
            // nothing, and each handler must run exactly once.
            foreach (_IFGControlEvents sink in points.Sinks.Values)
            {
                sink.ImageReceived(7);
                sink.MouseMove(1, 2);
                sink.FrameDropped();
            }
            Assert.Equal(new[] { "first 7", "second 7", "move 1,2" }, calls);

            provider.ImageReceived -= first;
            // This lambda is a new delegate that equals none added, and CameraConnected has no
            // sink, so this removal must change nothing.
            provider.CameraConnected -= () => { };
            // Only the sink for first is gone; the sinks for second and move remain.
            Assert.Equal(2, points.Sinks.Count);
            calls.Clear();
            foreach (_IFGControlEvents sink in points.Sinks.Values)
            {
                sink.ImageReceived(8);
            }
            Assert.Equal(new[] { "second 8" }, calls);

            // Dispose must unadvise every remaining sink, and Unadvise's assert also checks that
            // each cookie is known.
            provider.Dispose();
            Assert.Empty(points.Sinks);
        }
    }
}

/*
 * Checks _IAudioEditor2Events_EventProvider against a fake control that is both the
 * connection-point container and its only connection point. The fake records the interface id it
 * is asked for. It also records each sink passed to Advise, handing out cookies that count up from
 * 42, and each cookie passed to Unadvise. The tests can then match the adding and removing of
 * handlers to Advise and Unadvise calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using MibeLix;
using Xunit;

namespace Tests
{
    public class MibeLixEventsTests
    {
        // Stands in for the control: one connection point that records Advise and Unadvise.
        private sealed class FakeControl : IConnectionPointContainer, IConnectionPoint
        {
            public readonly List<object> Sinks = new List<object>();
            public readonly List<int> Unadvised = new List<int>();
            public Guid FoundIid;
            private int nextCookie = 42;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { FoundIid = riid; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { Sinks.Add(pUnkSink); pdwCookie = nextCookie++; }
            public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        [Fact]
        public void HandlersGetArgumentsAndRemoveUnadvisesWithTheirCookie()
        {
            var control = new FakeControl();
            var provider = new _IAudioEditor2Events_EventProvider(control);
            var got = new List<string>();
            _IAudioEditor2Events_MeterEventHandler meter = (a, b) => got.Add($"Meter {a} {b}");
            provider.Meter += meter;
            provider.MouseDown += (a, b, c, d) => got.Add($"MouseDown {a} {b} {c} {d}");
            provider.BlockOperation += a => got.Add($"BlockOperation {a}");
            provider.EndPlay += () => got.Add("EndPlay");

            Assert.Equal(typeof(_IAudioEditor2Events).GUID, control.FoundIid);
            Assert.Equal(4, control.Sinks.Count);
            // Each of the four sinks receives all four calls, yet only four strings are recorded.
            // A sink therefore forwards only the event it was advised for, and it passes the
            // arguments unchanged, extreme values included.
            foreach (_IAudioEditor2Events sink in control.Sinks)
            {
                sink.Meter(-7, 65536);
                sink.MouseDown(int.MaxValue, -1, short.MinValue, 2);
                sink.BlockOperation(short.MaxValue);
                sink.EndPlay();
            }
            Assert.Equal(new[] { "Meter -7 65536", "MouseDown 2147483647 -1 -32768 2", "BlockOperation 32767", "EndPlay" }, got);

            // This handler is advised with cookie 46. Removing the first Meter handler must
            // unadvise only that handler's own cookie, 42.
            provider.Meter += (a, b) => { };
            provider.Meter -= meter;
            Assert.Equal(new[] { 42 }, control.Unadvised);
        }

        [Fact]
        public void DisposeUnadvisesAllRemainingSinks()
        {
            var control = new FakeControl();
            var provider = new _IAudioEditor2Events_EventProvider(control);
            _IAudioEditor2Events_DblClickEventHandler dblClick = () => { };
            provider.DblClick += dblClick;
            provider.GainChange += a => { };
            provider.ChangeMarker += a => { };
            // The cookies are DblClick 42, GainChange 43 and ChangeMarker 44. Removing DblClick
            // unadvises 42 at once, and Dispose then unadvises the two that are left, in the order
            // they were added.
            provider.DblClick -= dblClick;
            provider.Dispose();
            Assert.Equal(new[] { 42, 43, 44 }, control.Unadvised);
        }
    }
}

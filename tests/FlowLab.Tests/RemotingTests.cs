/*
 * Drives the two remoting pieces without a device. A CRC16 layer stacked on a sync layer is fed
 * from both ends and checked against a capture at each end. The remoting service gets frames
 * through a synchronization context that queues its posts, so the test decides when the UI work
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Welvirel.Base.Remoting.Impl;
using Welvirel.Base.Remoting.Interfaces;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The serial devices' frame stack: CRC16 check layer over the sync layer.
    /// </summary>
    public class RemotingTests
    {
        /// <summary>
        /// One type serves as both the wire below the sync layer and the receiver above the CRC
        /// layer; each records every byte array it gets.
        /// </summary>
        private class Capture : DataSenderIfc, DataReceiverIfc
        {
            public readonly List<byte[]> Frames = new List<byte[]>();
            public void SendData(byte[] sendData) { Frames.Add(sendData); }
            public void OnDataReceived(byte[] receivedBytes) { Frames.Add(receivedBytes); }
        }

        /// <summary>
        /// Sends go crc → sync → wire. Received bytes go sync → crc → upper, so a test feeds the
        /// sync layer and reads upper.
        /// </summary>
        private static void Stack(out DataFrameCRC16CheckLayer crc, out DataFrameSyncLayer sync, out Capture wire, out Capture upper)
        {
            crc = new DataFrameCRC16CheckLayer();
            sync = new DataFrameSyncLayer();
            wire = new Capture();
            upper = new Capture();
            crc.LowerLevelSender = sync;
            sync.LowerLevelSender = wire;
            sync.UpperLevelReceiver = crc;
            crc.UpperLevelReceiver = upper;
        }

        [Fact]
        public void FrameWithEscapesGoesThroughTheLayersAndBack()
        {
            Stack(out var crc, out var sync, out var wire, out var upper);
            // The payload holds 0x5C and 0x7E on purpose, the two bytes the sync layer escapes.
            byte[] payload = { 0x00, 0x00, 0x27, 0x10, 0x5C, 0x7E, 0x41 };

            crc.SendData(payload);

            byte[] sent = Assert.Single(wire.Frames);
            // The expected bytes show the escaping: 0x5C becomes 5C 5C and 0x7E becomes 5C 7E, so
            // seven payload bytes take nine. The CRC bytes follow, and the frame ends in an
            // unescaped 0x7E.
            Assert.Equal(new byte[] { 0x00, 0x00, 0x27, 0x10, 0x5C, 0x5C, 0x5C, 0x7E, 0x41 }, sent.Part(0, 9));
            Assert.Equal(0x7E, sent[sent.Length - 1]);

            // arrives in two chunks, as a serial port delivers it
            sync.OnDataReceived(sent.Part(0, 5));
            // The first five bytes end on the first 5C of an escaped pair. The sync layer must
            // keep that state across the two calls to rebuild the payload.
            sync.OnDataReceived(sent.Part(5, sent.Length - 5));

            Assert.Equal(payload, Assert.Single(upper.Frames));
        }

        [Fact]
        public void FrameWithBadCrcIsRefused()
        {
            Stack(out var crc, out var sync, out var wire, out var upper);
            crc.SendData(new byte[] { 0x00, 0x00, 0x00, 0x01, 0x03 });
            byte[] sent = wire.Frames[0];
            // Byte 4 is the payload's 0x03, which is not escaped, so flipping its low bit makes it
            // 0x02 and the CRC no longer matches.
            sent[4] ^= 0x01;

            sync.OnDataReceived(sent);

            Assert.Empty(upper.Frames);
        }
    }

    /// <summary>
    /// The remoting service hands each frame to the remote object that its id names, on the UI
    /// thread for the objects added without a thread option.
    /// </summary>
    public class RemotingServiceTests
    {
        /// <summary>
        /// Each frame's remaining int is popped and recorded, so the test can see which object got
        /// which value.
        /// </summary>
        private class Recorder : RemoteObjectAbs
        {
            public readonly List<int> Values = new List<int>();
            public Recorder(int uniqueId) : base(uniqueId) { }
            protected override bool Serialize(Serializer serializer) { return true; }
            protected override void Deserialize(Serializer serializer) { int value; serializer.Pop(out value); Values.Add(value); }
        }

        /// <summary>
        /// A UI thread that runs its posts only when told to, as the message loop does later.
        /// </summary>
        private class LaterContext : SynchronizationContext
        {
            public readonly Queue<Action> Posts = new Queue<Action>();
            /// <summary>
            /// Posts are only queued here; nothing runs until the test empties the queue.
            /// </summary>
            public override void Post(SendOrPostCallback callback, object state) { Posts.Enqueue(() => callback(state)); }
        }

        /// <summary>
        /// The remote object id is pushed first and the value second; the service picks the object
        /// by the id.
        /// </summary>
        private static byte[] Frame(int remoteObjectId, int value)
        {
            Serializer serializer = new Serializer();
            serializer.Push(remoteObjectId);
            serializer.Push(value);
            return serializer.DumpData();
        }

        [Fact]
        public void FramesArrivingBeforeTheUiRunsReachTheirOwnObjects()
        {
            LaterContext ui = new LaterContext();
            LightweightRemotingService remoting = new LightweightRemotingService(ui);
            Recorder first = new Recorder(4);
            Recorder second = new Recorder(5);
            remoting.Add(first);
            remoting.Add(second);

            remoting.OnDataReceived(Frame(4, 40));
            remoting.OnDataReceived(Frame(5, 50));
            // Both frames are in before any post runs. Each object must still get its own value,
            // not one of them both.
            while (ui.Posts.Count > 0)
            {
                ui.Posts.Dequeue()();
            }

            Assert.Equal(new[] { 40 }, first.Values);
            Assert.Equal(new[] { 50 }, second.Values);
        }
    }

    internal static class ByteArrayExtensions
    {
        /// <summary>
        /// Copies length bytes starting at start into a new array.
        /// </summary>
        public static byte[] Part(this byte[] data, int start, int length)
        {
            byte[] part = new byte[length];
            System.Array.Copy(data, start, part, 0, length);
            return part;
        }
    }
}

/*
 * Checks both directions of the device's text protocol: a command renders its id after "#", an
 * auto id after "&" when one is set, and its arguments after "$" separated by ";", ending in a
 * carriage return; CommandResponseHandler splits a reply back into these parts.
 */
using System;
using telvarel.FlowLab.Device.FlowAnalyser.Commands;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The FTDI device's text protocol: command text and reply parsing.
    /// </summary>
    public class FlowAnalyserProtocolTests
    {
        [Fact]
        public void CommandTextCarriesIdAutoIdAndArguments()
        {
            Assert.Equal("%CM#13&1$\r", new CmdInitConnection { AutoCmdID = 1 }.GetCmdString());
            // The four parts of the version become the four arguments 1;2;3;4.
            Assert.Equal("%CM#1&2$1;2;3;4\r", new CmdCheckCompatibility(new Version(1, 2, 3, 4)) { AutoCmdID = 2 }.GetCmdString());
            // No AutoCmdID is set here, so the text has no "&" part at all.
            Assert.Equal("%CM#5$0\r", new CmdLiveCheck().GetCmdString());
        }

        [Fact]
        public void ReplyIsParsedIntoIdsErrorAndData()
        {
            var reply = new CommandResponseHandler("%CM#25&7$0;4142");
            Assert.True(reply.ParseCommandString());
            Assert.Equal(25, reply.CmdId);
            Assert.Equal(7, reply.AutoCmdId);
            Assert.Equal(0, reply.ErrorId);
            Assert.Equal("4142", reply.CmdResult);

            // A reply without the "&" auto-id part is refused: ParseCommandString returns false.
            Assert.False(new CommandResponseHandler("%CM#25$0").ParseCommandString());
        }
    }
}

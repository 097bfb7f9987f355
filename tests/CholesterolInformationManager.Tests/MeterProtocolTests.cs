/*
 * Checks MeterProtocol's two steps. ParseToModel turns one text record of 'KEY:value' lines, each
 * ended by CRLF, into a result. tryTakeFrameFromBuffer cuts whole records out of a byte ring,
 * where a record ends at an empty line, that is CRLF CRLF.
 */
using System.Text;
using CholesterolInformationManager.Brokers;
using CholesterolInformationManager.Protocol;
using SuperProtocol.Analyzer.Common;
using Xunit;

namespace CholesterolInformationManager.Tests
{
    public class MeterProtocolTests
    {
        private readonly MeterProtocol protocol = new MeterProtocol();

        private static CircularBuffer<byte> Buffer(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            // 1024 bytes holds all the test input, so the ring drops nothing before framing.
            CircularBuffer<byte> buffer = new CircularBuffer<byte>(1024);
            buffer.Enqueue(bytes, 0, bytes.Length);
            return buffer;
        }

        [Fact]
        public void ParsesARecordInMillimoles()
        {
            ITestResultModel model = protocol.ParseToModel(Encoding.ASCII.GetBytes(
                "ID:0007\r\nCHOL:>10.22 mmol/L\r\nHDL:1.29 mmol/L\r\nTRIG:NA\r\nCHOL/HDL:4\r\nCHD:12%\r\n12-25-2016(M-D-Y) 03:45PM\r\n\r\n"));
            Assert.Equal("0007", model.ID);
            // The unit is stripped but the '>' and the space before the unit stay; whole values
            // such as 4 and 12% gain one decimal.
            Assert.Equal(">10.22 ", model.Chol);
            Assert.Equal("1.29", model.Hdl);
            Assert.Equal("NA", model.Trig);
            Assert.Equal("4.0", model.CholHdl);
            Assert.Equal("12.0%", model.Chd);
            // The M-D-Y date with a 12-hour clock comes back in the current culture's general
            // format, so the expected text is built the same way.
            Assert.Equal(new System.DateTime(2016, 12, 25, 15, 45, 0).ToString("G"), model.DateTime);
            Assert.Equal("mmol/L", model.Unit);
            // A record holding only CHD still parses.
            Assert.Equal("5.0%", protocol.ParseToModel(Encoding.ASCII.GetBytes("CHD:5%\r\n\r\n")).Chd);
        }

        [Fact]
        public void TakesWholeFramesDropsShortOnesAndWaitsForTheRest()
        {
            string record = "ID:0001\r\nCHOL:200 mg/dL\r\nHDL:50 mg/dL\r\nTRIG:NA\r\nCHD:NA\r\n\r\n";
            // The buffer holds a record too short to use, then a whole record, then the first 30
            // bytes of another.
            CircularBuffer<byte> buffer = Buffer("ID:1\r\n\r\n" + record + record.Substring(0, 30));

            // The first call drops the short frame and gives null. The second gives the whole
            // record. The third finds no frame end and leaves the 30 bytes waiting for more data.
            Assert.Null(protocol.tryTakeFrameFromBuffer(buffer));
            Assert.Equal(record, Encoding.ASCII.GetString(protocol.tryTakeFrameFromBuffer(buffer)));
            Assert.Null(protocol.tryTakeFrameFromBuffer(buffer));
            Assert.Equal(30, buffer.Count);
        }
    }
}

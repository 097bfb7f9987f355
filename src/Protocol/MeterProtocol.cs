/*
 * Turns the raw bytes from a meter into test results. tryTakeFrameFromBuffer scans a shared
 * circular receive buffer for a CR LF CR LF terminator. It dequeues one frame of 50 to 150 bytes,
 * terminator included, and drops bytes it cannot use. ParseToModel then decodes that frame as
 * ASCII, splits it into lines and sends each "KEY: value" line, and any date line, to a field
 * parser that writes formatted text into a TestResultModel. Numbers are parsed with a fixed en-US
 * culture, and the suffix of each concentration sets the model's Unit to mg/dL or mmol/L.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SuperProtocol.Analyzer.Common.Brokers;
using CholesterolInformationManager.Model;
using CholesterolInformationManager.Brokers;
using System.Globalization;

namespace CholesterolInformationManager.Protocol
{
    /// <summary>
    /// Static, so one CurrentUnit value is shared by the whole process.
    /// </summary>
    public static class Meter
    {
        private static string currentUnit;

        public static string CurrentUnit
        {
            get { return currentUnit; }
            set { currentUnit = value; }
        }
    }
    public class MeterProtocol
    {
        /// <summary>
        /// Frame length bounds in bytes, counting the four terminator bytes.
        /// </summary>
        private readonly int MINFRAMELENGTH = 50;
        private readonly int MAXFRAMELENGTH = 150;
        /// <summary>
        /// CR and LF; a frame ends at CR LF CR LF.
        /// </summary>
        private readonly int FIRSTREAR = 0x0D;
        private readonly int SECONDREAR = 0x0A;

        /// <summary>
        /// Shortest and longest accepted frame lengths so far. Min starts above any valid length so
        /// the first accepted frame replaces it, and it reads 512 until then.
        /// </summary>
        private int min = 512;
        private int max = 0;

        internal int Max
        {
            get { return max; }
        }

        internal int Min
        {
            get { return min; }
        }

        private DateTimeFormatInfo meterDateTimeFormatInfo;
        private CultureInfo meterCulture;

        public MeterProtocol()
        {
            // User overrides are off, so local regional settings cannot change the decimal
            // separator or the date names used when parsing.
            meterCulture = new CultureInfo("en-US", false);
            meterDateTimeFormatInfo = meterCulture.DateTimeFormat;
        }

        /// <summary>
        /// 尝试从接收缓冲区内获取报文,每次执行也会尝试过滤无效数据
        /// </summary>
        /// <param name="queue">接收缓冲区</param>
        /// <returns>成功返回报文，失败返回null</returns>
        public byte[] tryTakeFrameFromBuffer(ICircularBuffer<byte> queue)
        {
            // Stays null on every path except the one that dequeues a frame of valid length.
            byte[] frame = null;

            if (queue.Count < MINFRAMELENGTH)
            {
                return null;
            }

            int count = 0;

            //find first rear
            bool result = SearchRear(queue, MAXFRAMELENGTH, out count);

            if (result)
            {
                // A terminator found in the window can still give a count of 151 to 154, because
                // the scan stops only after count passes 150. A terminator at index 10 gives count
                // 14, so those 14 bytes are dropped as a fragment.
                if (count > MAXFRAMELENGTH || count < MINFRAMELENGTH)
                {
                    byte[] abandon = null;
                    queue.TryDequeue(count, ref abandon);
                    abandon = null;

                    return null;

                }
                else
                {
                    queue.TryDequeue(count, ref frame);

                    // Statistics only; they do not affect which frames are accepted.
                    if (max < count)
                    {
                        max = count;
                    }
                    if (min > count)
                    {
                        min = count;
                    }
                }
            }
            else
            {
                // No terminator in the first 150 bytes, so the whole buffer is rescanned. When
                // nothing is found, count ends at Count minus 3.
                result = SearchRear(queue, queue.Count, out count);

                // Fewer than 150 scanned bytes means the frame may still be arriving. With 100
                // buffered bytes and no terminator, count is 97 and the buffer is left as is.
                if (count < MAXFRAMELENGTH)
                {
                    return null;
                }

                // An oversized frame: a terminator at index 200 gives count 204, and those bytes
                // are dropped so the next call starts right after it.
                if (result)
                {
                    byte[] abandon = null;
                    queue.TryDequeue(count, ref abandon);
                    abandon = null;
                }
                else
                {
                    queue.Reset(); //所有符合条件的都被提取走了，剩下的可以全部清除
                }

            }
            return frame;
        }

        /// <summary>
        /// 解析接线词数据
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        public ITestResultModel ParseToModel(byte[] frame)
        {
            // The model is returned even when no line parses, with its fields left null.
            TestResultModel model = new TestResultModel();
            string data = Encoding.ASCII.GetString(frame);

            char[] splitter = { '\r', '\n', '\r', '\n' };
            // Split treats each character on its own, so every CR and LF is a break and each CR LF
            // pair leaves an empty entry, skipped below.
            string[] datas = data.Split(splitter);
            foreach (string item in datas)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                Parse(item, model);
            }

            return model;
        }

        private void Parse(string item, TestResultModel model)
        {
            // A line holding D, M and Y is also tried as a date. It then falls through to the key
            // check, where a key matching no case leaves the model untouched.
            if (item.Contains('D') && item.Contains('M') && item.Contains('Y'))
            {
                ParseDateTime(item, model);
            }

            // Needs exactly one colon. The key is compared case-sensitively and untrimmed; only
            // the value is trimmed, so "CHOL: 200mg/dL" gives key CHOL and value 200mg/dL.
            string[] records = item.Split(':');
            if (records.Length != 2)
                return;

            string value = records[1].Trim();

            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            switch (records[0])
            {
                case "ID":
                    ParseID(value, model);
                    break;
                case "CHOL":
                    ParseChol(value, model);
                    break;
                case "HDL":
                    ParseHdl(value, model);
                    break;
                case "CHD":
                    ParseChd(value, model);
                    break;
                case "TRIG":
                    ParseTrig(value, model);
                    break;
                case "CHOL/HDL":
                    ParseCHOLHDL(value, model);
                    break;
                case "LDL":
                    ParseLDL(value, model);
                    break;
            }
        }

        private void ParseChd(string text, TestResultModel model)
        {
            // "NA" is stored verbatim, as it is in every field parser below.
            if (text.Equals("NA"))
            {
                model.Chd = text;
                return;
            }
            if (text.Length < 2)
                return;

            float dest = float.NaN;
            // Drops the last character before parsing, then renders one decimal place plus a
            // percent sign, so "5%" becomes "5.0%". On a parse failure the field keeps its prior
            // value.
            string value = text.Remove(text.Length - 1);
            if (!float.TryParse(value, NumberStyles.Float, meterCulture, out dest))
            {
                return;
            }

            model.Chd = string.Format("{0}%", dest.ToString("F1"));
        }

        private void ParseLDL(string text, TestResultModel model)
        {
            if (text.Equals("NA"))
            {
                model.Ldl = text;
                return;
            }

            // Text shorter than six characters is ignored. The character six from the end is the m
            // of a trailing mmol/L, so "5.2mmol/L" goes to ParseToFloat, while "200mg/dL", whose
            // index 2 is '0', goes to ParseToInt.
            if (text.Length < 6)
                return;

            if (text[text.Length - 6] == 'm')
            {
                model.Ldl = ParseToFloat(text, model);
            }
            else
            {
                model.Ldl = ParseToInt(text, model);
            }
        }

        private void ParseCHOLHDL(string text, TestResultModel model)
        {
            if (text.Equals("NA"))
            {
                model.CholHdl = text;
                return;
            }
            float dest = float.NaN;
            // One decimal place, so 3.456 is stored as "3.5". On failure CholHdl keeps its prior
            // value.
            if (float.TryParse(text, NumberStyles.Float, meterCulture, out dest))
            {
                model.CholHdl = dest.ToString("F1");
            }
        }

        private void ParseTrig(string text, TestResultModel model)
        {
            if (text.Equals("NA"))
            {
                model.Trig = text;
                return;
            }
            if (text.Length < 6)
                return;

            // Same unit test as ParseLDL.
            if (text[text.Length - 6] == 'm')
            {
                model.Trig = ParseToFloat(text, model);
            }
            else
            {
                model.Trig = ParseToInt(text, model);
            }
        }

        private void ParseHdl(string text, TestResultModel model)
        {
            if (text.Equals("NA"))
            {
                model.Hdl = text;
                return;
            }

            if (text.Length < 6)
                return;

            // Same unit test as ParseLDL.
            if (text[text.Length - 6] == 'm')
            {
                model.Hdl = ParseToFloat(text, model);
            }
            else
            {
                model.Hdl = ParseToInt(text, model);
            }
        }

        private void ParseChol(string text, TestResultModel model)
        {
            if (text.Equals("NA"))
            {
                model.Chol = text;
                return;
            }

            if (text.Length < 6)
                return;

            // Same unit test as ParseLDL.
            if (text[text.Length - 6] == 'm')
            {
                model.Chol = ParseToFloat(text, model);
            }
            else
            {
                model.Chol = ParseToInt(text, model);
            }
        }

        private void ParseID(string text, TestResultModel model)
        {
            model.ID = text;
        }

        private void ParseDateTime(string text, TestResultModel model)
        {
            if (text.Length < 16)
            {
                return;
            }
            int index = text.IndexOf('(');
            // A '(' must have at least one character before it.
            if (index < 1)
            {
                return;
            }
            // The six characters after '(' give the field order. Each letter adds a whole field
            // pattern, so the token "D-M-Y)" maps to dd-MM-yyyy, and any other character such as
            // ')' is skipped.
            string format = text.Substring(index + 1, 6);
            // Removes '(' and those six characters, leaving the date and time text to parse.
            string value = text.Remove(index, 7);
            DateTime dest = DateTime.MinValue;

            StringBuilder formatBuilder = new StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                switch (format[i])
                {
                    case 'D':
                        formatBuilder.Append("dd");
                        break;
                    case 'M':
                        formatBuilder.Append("MM");
                        break;
                    case 'Y':
                        formatBuilder.Append("yyyy");
                        break;
                    case '-':
                        formatBuilder.Append("-");
                        break;
                    default:
                        break;
                }
            }
            // With AM or PM the time is 12-hour, and tt follows the minutes with no space, so
            // "02:30PM" matches; otherwise the time is 24-hour.
            if (text.Contains("PM") || text.Contains("AM"))
            {
                formatBuilder.Append(" hh:mm");
                formatBuilder.Append("tt"); //AM or PM  
            }
            else
            {
                formatBuilder.Append(" HH:mm");
            }

            string pattern = formatBuilder.ToString();

            // Exact parse using en-US names; on failure DateTime keeps its prior value. "G"
            // formats with the current culture, not meterCulture.
            if (DateTime.TryParseExact(value, pattern, meterDateTimeFormatInfo, DateTimeStyles.None, out dest))
            {
                model.DateTime = dest.ToString("G");
            }

        }

        private string ParseToInt(string text, ITestResultModel model)
        {
            // Strips the five characters of "mg/dL" and keeps the rest as text without checking it
            // is a number, so "200mg/dL" gives "200".
            model.Unit = "mg/dL";
            string value = text.Remove(text.Length - 5);
            return value;

        }
        private string ParseToFloat(string text, ITestResultModel model)
        {
            model.Unit = "mmol/L";
            // Becomes 1 when a leading > or < has to be skipped.
            int signValue = 0; //  >10.22 mmol/L

            if (text[0] == '>' || text[0] == '<')
            {
                signValue = 1;
            }

            // For ">10.22mmol/L", length 12 gives end 5 and the substring "10.22".
            int end = text.Length - 6 - signValue;

            if (end < 1)
            {
                // The empty string is still assigned by the caller, so it overwrites any earlier
                // value.
                return string.Empty;
            }

            float dest = float.NaN;
            string value = text.Substring(signValue, end);

            if (!float.TryParse(value, NumberStyles.Float, meterCulture, out dest))
            {
                return string.Empty;
            }
            string result = string.Empty;

            if (signValue > 0)
            {
                // Puts the sign back with a trailing space, giving ">10.22 ". Unsigned "5.2mmol/L"
                // gives "5.20".
                result = string.Format("{0}{1} ", text[0], dest.ToString("F2"));
            }
            else
            {
                result = dest.ToString("F2");
            }
            return result;
        }

        //
        // 摘要:
        //     Searches the queue for the frame rear \r\n\r\n
        //
        // 参数:
        //   maxLength:If count > maxLength, the search stops
        //
        //   count:
        //     Returns the number of bytes up to and including the rear
        //
        // 返回结果:
        //     true if the rear was found, otherwise false
        private bool SearchRear(ICircularBuffer<byte> queue, int maxLength, out int count)
        {
            count = 0;
            bool result = false;
            // Returns false without scanning when fewer than 50 bytes are buffered.
            if (queue.Count < MINFRAMELENGTH)
            {
                return result;
            }
            // The last start index that still leaves room for four bytes. When no terminator is
            // found, count equals the number of start positions checked.
            int lastIndex = queue.Count - 4;
            for (int i = 0; i <= lastIndex; i++)
            {
                if (queue[i] == FIRSTREAR && queue[i + 1] == SECONDREAR && queue[i + 2] == FIRSTREAR && queue[i + 3] == SECONDREAR)
                {
                    result = true;
                    count += 4;
                    break;
                }
                count++;
                if (count > maxLength)
                {
                    break;
                }
            }
            return result;
        }
    }
}

/*
 * Holds one parsed meter test result as a plain set of text properties behind ITestResultModel.
 * MeterProtocol fills it line by line and stores already formatted strings such as "5.20", "12.3%"
 * or "NA", not numbers. Any field the frame did not carry stays null.
 */
using System;
using CholesterolInformationManager.Brokers;
namespace CholesterolInformationManager.Model
{
    public class TestResultModel : ITestResultModel
    {
        private string id;
        private string chol;
        private string hdl;
        private string trig;
        private string ldl;
        private string cholhdl;
        private string chd;
        private string dateTime;
        private string unit;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        
        public string Chol
        {
            get { return chol; }
            set { chol = value; }
        }

        public string Hdl
        {
            get { return hdl; }
            set { hdl = value; }
        }

        public string Trig
        {
            get { return trig; }
            set { trig = value; }
        }

        public string Ldl
        {
            get { return ldl; }
            set { ldl = value; }
        }

        public string CholHdl
        {
            get { return cholhdl; }
            set { cholhdl = value; }
        }

        public string Chd
        {
            get { return chd; }
            set { chd = value; }
        }

        /// <summary>
        /// Holds the parsed date already turned back into text, not a System.DateTime value.
        /// </summary>
        public string DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        /// <summary>
        /// Set by each concentration parser, so the last concentration parsed decides the unit for
        /// the whole result.
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
    }
}

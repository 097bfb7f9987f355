namespace CholesterolInformationManager.Brokers
{
    /// <summary>
    /// One test result of the meter, each reading as the text that MeterProtocol formats.
    /// </summary>
    public interface ITestResultModel
    {
        string ID { get; set; }

        string Chol { get; set; }

        string Hdl { get; set; }

        string Trig { get; set; }

        string Ldl { get; set; }

        string CholHdl { get; set; }

        string Chd { get; set; }

        string DateTime { get; set; }

        string Unit { get; set; }
    }
}

using System;
using System.IO;
using System.Threading;
using CholesterolInformationManager.Brokers;
using CholesterolInformationManager.Channel;
using CholesterolInformationManager.Protocol;
using CholesterolInformationManager.View;
using log4net;
using SuperProtocol.Analyzer.Common;

namespace CholesterolInformationManager.Controller
{
    /// <summary>
    /// Reads the meter's records in the background while the transmitting form is shown, and adds
    /// each parsed result to the results view. The meter sends its records when its upload key is
    /// pressed, so the wait for the first one lasts until the user cancels; once records have come,
    /// a quiet spell means the meter has sent them all.
    /// </summary>
    public class TransferringController
    {
        private static readonly TimeSpan QuietTime = TimeSpan.FromSeconds(3);

        private readonly SerialPortChannel channel;
        private readonly FormModelView modelView;
        private readonly FormTransmitting formTransmitting;
        private readonly ILog logger;
        private readonly MeterProtocol protocol = new MeterProtocol();
        private readonly CircularBuffer<byte> buffer = new CircularBuffer<byte>(4096);

        public TransferringController(SerialPortChannel channel, FormModelView modelView, FormTransmitting formTransmitting, ILog logger)
        {
            this.channel = channel;
            this.modelView = modelView;
            this.formTransmitting = formTransmitting;
            this.logger = logger;
        }

        /// <summary>
        /// The reading starts once the transmitting form is shown.
        /// </summary>
        public void Start()
        {
            Thread thread = new Thread(this.Read);
            thread.IsBackground = true;
            this.formTransmitting.Shown += delegate { thread.Start(); };
        }

        private void Read()
        {
            byte[] data = new byte[256];
            DateTime lastResult = DateTime.MinValue;
            try
            {
                while (this.formTransmitting.Cancel == false)
                {
                    int read;
                    try
                    {
                        read = this.channel.Read(data, 0, data.Length);
                    }
                    catch (TimeoutException)
                    {
                        if (lastResult != DateTime.MinValue && DateTime.Now - lastResult > QuietTime)
                        {
                            break;
                        }
                        continue;
                    }

                    if (read == 0)
                    {
                        throw new IOException("The meter's port was closed.");
                    }

                    this.buffer.Enqueue(data, 0, read);
                    if (this.TakeResults())
                    {
                        lastResult = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.formTransmitting.Cancel)
                {
                    return;
                }
                this.logger.Error("The transfer failed", ex);
                this.formTransmitting.HasException = true;
            }

            if (this.formTransmitting.Cancel == false)
            {
                this.formTransmitting.BeginInvoke(new Action(this.formTransmitting.Close));
            }
        }

        /// <summary>
        /// Takes every whole frame from the buffer; true when a result came.
        /// </summary>
        private bool TakeResults()
        {
            bool taken = false;
            int count = -1;
            while (this.buffer.Count != count)
            {
                count = this.buffer.Count;
                byte[] frame = this.protocol.tryTakeFrameFromBuffer(this.buffer);
                if (frame == null)
                {
                    continue;
                }

                ITestResultModel model = this.protocol.ParseToModel(frame);
                Meter.CurrentUnit = model.Unit;
                this.formTransmitting.Invoke(new Action(delegate
                {
                    this.modelView.AddModel(model);
                    this.formTransmitting.TransferredCount++;
                }));
                taken = true;
            }
            return taken;
        }
    }
}

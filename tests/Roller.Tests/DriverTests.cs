/*
 * Calls the RollerDriver entry points for linking to the console, reading serial numbers,
 * downloading a remote's data and unlinking a device. Each call goes through the USB port that
 * GetMyFtdiSerialUsbPort finds for the console name in ROLLER_CONSOLE. The constructor sets that
 * variable before each test and Dispose clears it, so every test starts with the console listed.
 * NoConsoleListed clears the variable early to reach the failure path. Results are checked by
 * their error code and by the typed response cast from message.Data.
 */
using System;
using Driver.Message;
using Xunit;

// The tests set and unset ROLLER_CONSOLE, which the console stand-in reads on every call.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Roller.Tests
{
    /// <summary>
    /// Sharing the Programma collection keeps these tests from running alongside the window tests.
    /// </summary>
    [Collection("Programma")]
    public class DriverTests : IDisposable
    {
        const string Consolle = "Roller Consolle";

        public DriverTests()
        {
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", Consolle);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", null);
        }

        /// <summary>
        /// The port is looked up again on every call, so each request sees the current value of
        /// ROLLER_CONSOLE.
        /// </summary>
        static uint UsbPort()
        {
            return RollerDriver.GetMyFtdiSerialUsbPort(0, Consolle);
        }

        [Fact]
        public void LinkToConsole()
        {
            // Two links in a row must both succeed and report the same CodeConsolle.
            RollerMessageWithCodeError first = RollerDriver.CheckConsolle(UsbPort(), new MessageLinkToConsolleRequest());
            RollerMessageWithCodeError second = RollerDriver.CheckConsolle(UsbPort(), new MessageLinkToConsolleRequest());

            Assert.Equal(0, first.error);
            Assert.Equal(0, second.error);
            Assert.Equal(((MessageLinkToConsolleResponce)first.message.Data).CodeConsolle,
                ((MessageLinkToConsolleResponce)second.message.Data).CodeConsolle);
        }

        [Fact]
        public void ReadSerialNumber()
        {
            MessageSerialNumberLayerRequest tx = new MessageSerialNumberLayerRequest();
            tx.DeviceType = 1;
            tx.Layer = 1;
            RollerMessageWithCodeError first = RollerDriver.RequestSerialNumber(UsbPort(), tx);
            RollerMessageWithCodeError second = RollerDriver.RequestSerialNumber(UsbPort(), tx);

            // Cards and XPs use different request classes, one without a layer and one without a
            // layer or counter; only their error codes are checked.
            MessageSerialNumberNoLayerRequest card = new MessageSerialNumberNoLayerRequest();
            card.DeviceType = 3;
            RollerMessageWithCodeError cardSerial = RollerDriver.RequestSerialNumber(UsbPort(), card);

            MessageSerialNumberNoLayerCounterRequest xp = new MessageSerialNumberNoLayerCounterRequest();
            xp.DeviceType = 4;
            RollerMessageWithCodeError xpSerial = RollerDriver.RequestSerialNumber(UsbPort(), xp);

            Assert.Equal(0, first.error);
            Assert.Equal(0, second.error);
            // The serial must be non-zero and must repeat unchanged on the second request.
            Assert.NotEqual(0u, ((MessageSerialNumberLayerResponce)first.message.Data).SerialNumber);
            Assert.Equal(((MessageSerialNumberLayerResponce)first.message.Data).SerialNumber,
                ((MessageSerialNumberLayerResponce)second.message.Data).SerialNumber);
            Assert.Equal(0, cardSerial.error);
            Assert.Equal(0, xpSerial.error);
        }

        [Fact]
        public void ProgramRemote()
        {
            MessageSerialNumberLayerRequest serialReq = new MessageSerialNumberLayerRequest();
            serialReq.DeviceType = 1;
            serialReq.Layer = 1;
            RollerMessageWithCodeError serial = RollerDriver.RequestSerialNumber(UsbPort(), serialReq);
            Assert.Equal(0, serial.error);

            MessageDownloadDataStandardTxRequest txReq = new MessageDownloadDataStandardTxRequest();
            // The download targets the serial just read, and the response must echo that serial
            // back.
            txReq.SerialNumber = ((MessageSerialNumberLayerResponce)serial.message.Data).SerialNumber;
            txReq.SubstituteCode = 0;
            txReq.Frequence = 0x2B;
            txReq.Layer = 1;
            txReq.OutChannel1 = 1;
            txReq.OutChannel2 = 2;
            txReq.OutChannel3 = 3;
            txReq.OutChannel4 = 4;
            RollerMessageWithCodeError tx = RollerDriver.MessageDownloadDataTx(UsbPort(), txReq);

            MessageUnLinkDeviceRequest unLinkReq = new MessageUnLinkDeviceRequest();
            unLinkReq.DeviceType = 1;
            // Unlinking device type 1 after the download must also return error 0.
            RollerMessageWithCodeError unLink = RollerDriver.UnLinkDevice(UsbPort(), unLinkReq);

            Assert.Equal(0, tx.error);
            Assert.Equal(txReq.SerialNumber, ((MessageDownloadDataStandardTxResponce)tx.message.Data).SerialNumber);
            Assert.Equal(0, unLink.error);
        }

        [Fact]
        public void NoConsoleListed()
        {
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", null);

            uint usbPort = UsbPort();
            RollerMessageWithCodeError link = RollerDriver.CheckConsolle(usbPort, new MessageLinkToConsolleRequest());

            // With no console named, the port lookup returns UInt32.MaxValue, and CheckConsolle on
            // that port reports error 252.
            Assert.Equal(UInt32.MaxValue, usbPort);
            Assert.Equal(252, link.error);
        }
    }
}

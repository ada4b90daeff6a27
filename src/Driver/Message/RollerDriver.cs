/*
 * Sends one command at a time to a device behind an FTDI USB serial adapter and waits for its
 * reply. Each public method stamps a command code on the request, and some also stamp a data kind;
 * a few leave the code as the caller set it. The method then pairs the request with an empty
 * response object of the matching type and hands both to ManageSerialData. That method opens the
 * adapter at a USB location through GetMyFtdi, writes the framed bytes and polls for input. It
 * validates the reply against the response object, resends on timeouts or invalid replies, and
 * closes the adapter before returning. GetMyFtdiSerialUsbPort turns a device description into the
 * location value callers pass in, and SegnalazioneErrore appends failures to a text log.
 */
using System;
using FTD2XX_NET;

namespace Driver.Message
{
    public class RollerDriver
    {

        /// <summary>
        /// Every public method below follows this pattern: build a request wrapper and an empty
        /// response of the matching type, then run one exchange through ManageSerialData. The true
        /// flag selects the console wait times. The three firmware methods that follow also pass
        /// true, while all the later ones pass false.
        /// </summary>
        public static RollerMessageWithCodeError ExitFromBootloader(UInt32 UsbPort, MessageUnLinkConsolleRequest request)
        {
            // The command code is written into the caller's request object in place, so whatever
            // code the caller set is replaced and the object keeps the new value after the call.
            request.ComandType = Roller.UnlinkConsolle;

            // ManageSerialData later reads this wrapper's Data, turns it into bytes with
            // AnyMessageToByteArray and frames them with RollerMessage.ToByte.
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            // The response object holds no reply yet; it goes to ValidateResponce together with
            // the received bytes, so its type is what the reply is checked against.
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUnLinkConsolleResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, true);
        }

        /// <summary>
        /// Same exchange with console timing; the reply is validated as a
        /// MessageReadFirmwareVersionResponce.
        /// </summary>
        public static RollerMessageWithCodeError ReadFirmwareVersion(UInt32 UsbPort, MessageReadFirmwareVersionRequest request)
        {
            request.ComandType = Roller.ReadFirmwareVersion;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageReadFirmwareVersionResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, true);
        }

        /// <summary>
        /// Same exchange with console timing, using the WriteFirmwareVersion command code.
        /// </summary>
        public static RollerMessageWithCodeError WriteFirmwareVersion(UInt32 UsbPort, MessageWriteFirmwareVersionRequest request)
        {
            request.ComandType = Roller.WriteFirmwareVersion;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageWriteFirmwareVersionResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, true);
        }


        /// <summary>
        /// Sends one flash-write request with console timing; the request carries whatever firmware
        /// data the caller put in it, and one call is one exchange.
        /// </summary>
        public static RollerMessageWithCodeError WriteFirmware(UInt32 UsbPort, MessageWriteFirmwareRequest request)
        {
            request.ComandType = Roller.WriteFlash;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageWriteFirmwareResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, true);
        }

        /// <summary>
        /// Unlike the firmware methods above, this one passes false, so the normal device wait
        /// times apply rather than the console ones.
        /// </summary>
        public static RollerMessageWithCodeError CheckConsolle(UInt32 UsbPort, MessageLinkToConsolleRequest request)
        {
            request.ComandType = Roller.LinkToConsolle;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageLinkToConsolleResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }


        /// <summary>
        /// Standard pattern with normal timing, validated as a MessageUnLinkDeviceResponce.
        /// </summary>
        public static RollerMessageWithCodeError UnLinkDevice(UInt32 UsbPort, MessageUnLinkDeviceRequest request)
        {
            request.ComandType = Roller.UnLinkDevice;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUnLinkDeviceResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Three overloads share the RequestSerialNumber command code. The request's type picks the
        /// overload, and that decides which response type the reply is validated against.
        /// </summary>
        public static RollerMessageWithCodeError RequestSerialNumber(UInt32 UsbPort, MessageSerialNumberLayerRequest request)
        {
            request.ComandType = Roller.RequestSerialNumber;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageSerialNumberLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError RequestSerialNumber(UInt32 UsbPort, MessageSerialNumberNoLayerRequest request)
        {
            request.ComandType = Roller.RequestSerialNumber;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageSerialNumberNoLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError RequestSerialNumber(UInt32 UsbPort, MessageSerialNumberNoLayerCounterRequest request)
        {
            request.ComandType = Roller.RequestSerialNumber;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageSerialNumberNoLayerCounterResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// The standard and custom overloads differ in command code, ProgramStandardTX versus
        /// ProgramCustomTX, and in the response type expected.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataTx(UInt32 UsbPort, MessageDownloadDataStandardTxRequest request)
        {
            request.ComandType = Roller.ProgramStandardTX;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataStandardTxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageDownloadDataTx(UInt32 UsbPort, MessageDownloadDataCustomTxRequest request)
        {
            request.ComandType = Roller.ProgramCustomTX;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataCustomTxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Sets ReadTX with StandardDatas. The single-layer and all-layer variants send identical
        /// request fields and differ only in the response type the reply must match.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataTxSingleLayer(UInt32 UsbPort, MessageUploadDataStandardTxRequest request)
        {
            request.ComandType = Roller.ReadTX;
            request.TypeDatas = Roller.StandardDatas;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataStandardTxSingleLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Same as the standard variant, but with TypeDatas set to CustomDatas and a custom
        /// single-layer response.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataTxSingleLayer(UInt32 UsbPort, MessageUploadDataCustomTxRequest request)
        {
            request.ComandType = Roller.ReadTX;
            request.TypeDatas = Roller.CustomDatas;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataCustomTxSingleLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Request fields match MessageUploadDataTxSingleLayer exactly; only the all-layer response
        /// type differs.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataTxAllLayer(UInt32 UsbPort, MessageUploadDataStandardTxRequest request)
        {
            request.ComandType = Roller.ReadTX;
            request.TypeDatas = Roller.StandardDatas;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataStandardTxAllLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Custom all-layer counterpart, using CustomDatas and the custom all-layer response.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataTxAllLayer(UInt32 UsbPort, MessageUploadDataCustomTxRequest request)
        {
            request.ComandType = Roller.ReadTX;
            request.TypeDatas = Roller.CustomDatas;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataCustomTxAllLayerResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// No command code is assigned here, so the request must already carry its ComandType when
        /// it is passed in; the custom overload below sets ProgramCustomCard instead.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataCard(UInt32 UsbPort, MessageDownloadDataStandardCardRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataStandardCardResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageDownloadDataCard(UInt32 UsbPort, MessageDownloadDataCustomCardRequest request)
        {
            request.ComandType = Roller.ProgramCustomCard;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataCustomCardResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Both card upload overloads send ReadCard and differ only in request and response types.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataCard(UInt32 UsbPort, MessageUploadDataStandardCardRequest request)
        {
            request.ComandType = Roller.ReadCard;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataStandardCardResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageUploadDataCard(UInt32 UsbPort, MessageUploadDataCustomCardRequest request)
        {
            request.ComandType = Roller.ReadCard;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataCustomCardResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Standard RX download, using ProgramStandardRX.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataRx(UInt32 UsbPort, MessageDownloadDataStandardRxRequest request)
        {
            request.ComandType = Roller.ProgramStandardRX;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataStandardRxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Custom RX download, using ProgramCustomRX.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataRx(UInt32 UsbPort, MessageDownloadDataCustomRxRequest request)
        {
            request.ComandType = Roller.ProgramCustomRX;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataCustomRxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Sets no command code, so the caller's request must already hold one.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataRx(UInt32 UsbPort, MessageDownloadDataRxFromXpTxRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataRxFromXpTxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Both RX upload overloads send ReadRX and differ only in request and response types.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataRx(UInt32 UsbPort, MessageUploadDataStandardRxRequest request)
        {
            request.ComandType = Roller.ReadRX;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataStandardRxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageUploadDataRx(UInt32 UsbPort, MessageUploadDataCustomRxRequest request)
        {
            request.ComandType = Roller.ReadRX;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataCustomRxResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Standard XP download, using ProgramStandardXP.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataXp(UInt32 UsbPort, MessageDownloadDataStandardXpRequest request)
        {
            request.ComandType = Roller.ProgramStandardXP;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataStandardXpResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Custom XP download, using ProgramCustomXP.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataXp(UInt32 UsbPort, MessageDownloadDataCustomXpRequest request)
        {
            request.ComandType = Roller.ProgramCustomXP;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataCustomXpResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Sets no command code; the request must arrive with its ComandType already set.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadDataXp(UInt32 UsbPort, MessageDownloadDataXpFromCardRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataXpFromCardResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Both XP upload overloads send ReadXP and differ only in request and response types.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadDataXp(UInt32 UsbPort, MessageUploadDataStandardXpRequest request)
        {
            request.ComandType = Roller.ReadXP;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataStandardXpResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageUploadDataXp(UInt32 UsbPort, MessageUploadDataCustomXpRequest request)
        {
            request.ComandType = Roller.ReadXP;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadDataCustomXpResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// The standard and custom key radio downloads use ProgramStandardKeyRadio and
        /// ProgramCustomKeyRadio.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadKeyRadio(UInt32 UsbPort, MessageDownloadStandardKeyRadioRequest request)
        {
            request.ComandType = Roller.ProgramStandardKeyRadio;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadStandardKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageDownloadKeyRadio(UInt32 UsbPort, MessageDownloadCustomKeyRadioRequest request)
        {
            request.ComandType = Roller.ProgramCustomKeyRadio;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadCustomKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// The two data overloads both use ProgramUserKeyRadio and differ only in the request and
        /// response types.
        /// </summary>
        public static RollerMessageWithCodeError MessageDownloadKeyRadio(UInt32 UsbPort, MessageDownloadDataStandardKeyRadioRequest request)
        {
            request.ComandType = Roller.ProgramUserKeyRadio;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataStandardKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageDownloadKeyRadio(UInt32 UsbPort, MessageDownloadDataCustomKeyRadioRequest request)
        {
            request.ComandType = Roller.ProgramUserKeyRadio;
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageDownloadDataCustomKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Both key radio upload overloads send ReadKeyRadio.
        /// </summary>
        public static RollerMessageWithCodeError MessageUploadKeyRadio(UInt32 UsbPort, MessageUploadStandardKeyRadioRequest request)
        {
            request.ComandType = Roller.ReadKeyRadio;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadStandardKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageUploadKeyRadio(UInt32 UsbPort, MessageUploadCustomKeyRadioRequest request)
        {
            request.ComandType = Roller.ReadKeyRadio;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageUploadCustomKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Uses the CheckRangeKeyRadio command with normal timing.
        /// </summary>
        public static RollerMessageWithCodeError MessageCheckRangeKeyRadio(UInt32 UsbPort, MessageCheckRangeKeyRadioRequest request)
        {
            request.ComandType = Roller.CheckRangeKeyRadio;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageCheckRangeKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Uses the CancelSerialNumber command; MessageCancelUser reuses the same code.
        /// </summary>
        public static RollerMessageWithCodeError MessageCancelSerialNumber(UInt32 UsbPort, MessageCancelSerialNumberFromRxXpRequest request)
        {
            request.ComandType = Roller.CancelSerialNumber;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageCancelSerialNumberFromRxXpResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// None of the four MessageFindRxXpData overloads set a command code, and all of them
        /// validate against MessageFindRxXpDataGenericResponce, so they differ only in the request
        /// object sent.
        /// </summary>
        public static RollerMessageWithCodeError MessageFindRxXpData(UInt32 UsbPort, MessageFindRxXpDataFromEePositionRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindRxXpDataGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageFindRxXpData(UInt32 UsbPort, MessageFindRxXpDataFromSerialNumberRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindRxXpDataGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageFindRxXpData(UInt32 UsbPort, MessageFindRxXpDataFromNameRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindRxXpDataGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// MessageFindKeyRadioData also accepts the first-record request. Which method the caller
        /// picks decides whether the reply is checked against MessageFindRxXpDataGenericResponce or
        /// MessageFindKeyRadioGenericResponce.
        /// </summary>
        public static RollerMessageWithCodeError MessageFindRxXpData(UInt32 UsbPort, MessageFirstRecordInMemoryRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindRxXpDataGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Sets no command code; the request's own ComandType is sent.
        /// </summary>
        public static RollerMessageWithCodeError MessageRecordsInMemory(UInt32 UsbPort, MessageRecordsInMemoryRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageRecordsInMemoryResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// None of the four MessageFindKeyRadioData overloads set a command code, and all of them
        /// validate against MessageFindKeyRadioGenericResponce.
        /// </summary>
        public static RollerMessageWithCodeError MessageFindKeyRadioData(UInt32 UsbPort, MessageFindKeyRadioFromUserIdRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindKeyRadioGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageFindKeyRadioData(UInt32 UsbPort, MessageFindKeyRadioFromPasswordRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindKeyRadioGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageFindKeyRadioData(UInt32 UsbPort, MessageFindKeyRadioFromNameRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindKeyRadioGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        public static RollerMessageWithCodeError MessageFindKeyRadioData(UInt32 UsbPort, MessageFirstRecordInMemoryRequest request)
        {
            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageFindKeyRadioGenericResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Reuses the CancelSerialNumber command code of MessageCancelSerialNumber; only the
        /// request and response types differ.
        /// </summary>
        public static RollerMessageWithCodeError MessageCancelUser(UInt32 UsbPort, MessageCancelUserFromKeyRadioRequest request)
        {
            request.ComandType = Roller.CancelSerialNumber;

            RollerMessage roller_request_message = RollerMessageDatas.CreateDefaultRequestRollerMessage(request);
            RollerMessage roller_responce_message = RollerMessageDatas.CreateDefaultResponceRollerMessage(new MessageCancelUserFromKeyRadioResponce());

            return RollerDriver.ManageSerialData(UsbPort, roller_request_message, roller_responce_message, false);
        }

        /// <summary>
        /// Runs one request/response exchange and returns the validated reply or an error record. A
        /// UsbPort equal to UInt32.MaxValue gives error 252, and an adapter that cannot be opened,
        /// configured or is found closed gives 253. Running out of timeout resends gives 254.
        /// Otherwise the result comes from ValidateResponce: either a clean reply or the record
        /// from the fourth failed validation.
        /// </summary>
        private static RollerMessageWithCodeError ManageSerialData(UInt32 UsbPort, RollerMessage request, RollerMessage responce, bool ToConsolle)
        {
            RollerMessageWithCodeError errorMessage;
            // The fixed error codes below are written into this default value; only the validation
            // path replaces it with a ValidateResponce result.
            errorMessage = default(RollerMessageWithCodeError);

            if (UsbPort != UInt32.MaxValue)
            {
                FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
                // The request's runtime type name is passed only so that a failure logged inside
                // GetMyFtdi can say which message was being sent.
                FTDI myFtdi = GetMyFtdi(UsbPort, (request.Data.GetType()).ToString());

                if (myFtdi != null)
                {
                    // The finally block closes the adapter on every return inside this try,
                    // success included, so each exchange opens and closes the port afresh.
                    try
                    {
                        // If the adapter reports not open, nothing is sent, and control falls past
                        // the finally to error 253.
                        if (myFtdi.IsOpen)
                        {
                            UInt32 ftBytesWriten = 0;

                            // The payload is serialised and framed once; the same SerialMessage
                            // array is written unchanged for every resend.
                            byte[] DataBytes = RollerMessageDatas.AnyMessageToByteArray(request.Data);
                            byte[] SerialMessage = RollerMessage.ToByte(request, DataBytes);

                            //Invio
                            ftStatus = myFtdi.Write(SerialMessage, SerialMessage.Length, ref ftBytesWriten);

                            // timeout counts consecutive empty polls, rewriteRepeat counts timeout
                            // resends and validateRepeat counts replies that failed validation.
                            // resendMessage marks that the latest bad reply has already been
                            // answered with a resend, and timeoutExceded holds back a second
                            // timeout resend until another empty poll.
                            UInt32 bytesAvailable = 0;
                            int timeout = 0;
                            int rewriteRepeat = 0;
                            int validateRepeat = 0;
                            bool resendMessage = false;
                            bool timeoutExceded = false;

                            // Each pass sleeps, polls the receive queue, and then either validates
                            // a reply or counts an empty poll; the loop is left only through a
                            // return.
                            while (true)
                            {
                                // Console exchanges use the console-specific delays here and in
                                // the full-message wait below; every other command uses the normal
                                // delays.
                                if (ToConsolle)
                                {
                                    System.Threading.Thread.Sleep(Roller.WaitForRxMessageConsolle);
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(Roller.WaitForRxMessage);
                                }

                                //Attendo disponibilità di dati in ingresso
                                ftStatus = myFtdi.GetRxBytesAvailable(ref bytesAvailable);
                                //Verifica se ci sono dati disponibili
                                if (bytesAvailable > 0)
                                {
                                    // After the first bytes show up, a further wait and a second
                                    // count let the rest of the frame arrive, so the reply is read
                                    // with one Read call instead of in fragments.
                                    if (ToConsolle)
                                    {
                                        System.Threading.Thread.Sleep(Roller.WaitForFullRxMessageConsolle);
                                    }
                                    else
                                    {
                                        System.Threading.Thread.Sleep(Roller.WaitForFullRxMessage);
                                    }

                                    //Richiedo nuovamente la disponibilità di dati per attendere il tempo necessario per la ricezione di tutti i byte...
                                    ftStatus = myFtdi.GetRxBytesAvailable(ref bytesAvailable);

                                    //Array di ingresso
                                    byte[] rxBuffer = new byte[bytesAvailable];
                                    // The buffer is sized to the second count; any bytes arriving
                                    // after it stay queued for a later pass, where they are
                                    // validated as a reply of their own.
                                    UInt32 ftBytesRead = 0;

                                    //leggo il messaggio di risposta
                                    ftStatus = myFtdi.Read(rxBuffer, bytesAvailable, ref ftBytesRead);


                                    //se ho almeno un byte in ingresso aanalizzo la risposta
                                    if (ftBytesRead > 0)
                                    {
                                        //Valido il messaggio di responce
                                        //Nel caso in cui siano presenti degli errori nel messaggio questi vengono ritornati
                                        //nella struttura errorMessage

                                        errorMessage = RollerMessageDatas.ValidateResponce(responce, rxBuffer);

                                        // A failed validation counts towards the limit and clears
                                        // resendMessage, so the block below resends once for this
                                        // bad reply; a zero error returns the reply at once.
                                        if (errorMessage.error != 0)
                                        {
                                            validateRepeat++;
                                            resendMessage = false;
                                        }
                                        else
                                        {
                                            return (errorMessage);
                                        }

                                        // For example, failures one, two and three each trigger a
                                        // resend. The fourth failure makes validateRepeat 4, which
                                        // exceeds 3, and that failure's error record is returned,
                                        // so on this path the frame goes out at most four times.
                                        if (validateRepeat > 3)
                                        {
                                            validateRepeat = 0;
                                            return (errorMessage);
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty poll adds to the timeout count and clears
                                    // timeoutExceded, which re-arms the timeout resend below.
                                    timeout++;
                                    timeoutExceded = false;
                                }

                                //Se ho avuto un errore di trasmissione...
                                if ((validateRepeat > 0) && (!resendMessage))
                                {
                                    // Resetting timeout gives the resent frame a full run of empty
                                    // polls before a timeout resend can also fire.
                                    bytesAvailable = 0;
                                    timeout = 0;

                                    System.Threading.Thread.Sleep(Roller.WaitForRetriesMessage);

                                    ftBytesWriten = 0;
                                    ftStatus = myFtdi.Write(SerialMessage, SerialMessage.Length, ref ftBytesWriten);
                                    // Further resends on this path wait until another bad reply
                                    // clears this flag.
                                    resendMessage = true;
                                }
                                //Se ho avuto un timeout di trasmissione...
                                if ((timeout > Roller.CountWaitForRxMessage) && (!timeoutExceded))
                                {
                                    // For example, if CountWaitForRxMessage were 3, the fourth
                                    // consecutive empty poll makes timeout 4, which exceeds 3. The
                                    // frame is then rewritten, rewriteRepeat rises by one and the
                                    // timeout count restarts from zero.
                                    rewriteRepeat++;
                                    timeout = 0;
                                    bytesAvailable = 0;

                                    System.Threading.Thread.Sleep(Roller.WaitForRetriesMessage);

                                    ftBytesWriten = 0;
                                    ftStatus = myFtdi.Write(SerialMessage, SerialMessage.Length, ref ftBytesWriten);

                                    // The flag stays set until the next empty poll clears it;
                                    // together with timeout restarting at zero, this allows one
                                    // rewrite per full run of empty polls.
                                    timeoutExceded = true;
                                }

                                // rewriteRepeat rises by one at a time and is tested right after
                                // each rewrite, so the limit is met on the pass that makes the
                                // last allowed rewrite. For example, with Retries of 3, the third
                                // timeout rewrite is followed directly by error 254, without
                                // waiting for a reply to that frame.
                                if (rewriteRepeat == Roller.Retries)
                                {
                                    errorMessage.error = 254;

                                    return (errorMessage);
                                }
                            }
                        }
                    }
                    finally
                    {
                        //Chiusura... clacson!!!
                        myFtdi.Close();
                    }
                }

                // Reached when GetMyFtdi returned null or the adapter was not open; an adapter
                // that was opened has already been closed by the finally above.
                errorMessage.error = 253;

                return (errorMessage);
            }
            else
            {
                // MaxValue is the not-found result of GetMyFtdiSerialUsbPort, so no device access
                // is attempted at all.
                errorMessage.error = 252;

                return (errorMessage);
            }
        }

        /// <summary>
        /// Opens the adapter at the given USB location and sets its baud rate, data bits, stop
        /// bits, parity and timeouts from Roller settings. It returns the adapter open and
        /// configured, or null. Each failed configuration step closes the adapter before returning
        /// null, and an exception is logged with the message type name and also yields null. The
        /// caller owns the returned adapter and must close it.
        /// </summary>
        private static FTDI GetMyFtdi(UInt32 UsbPort, string TipoMessaggio)
        {
            FTDI myFtdi = null;
            try
            {
                FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

                myFtdi = new FTDI();

                // The location ID is the LocId value that GetMyFtdiSerialUsbPort takes from the
                // device list.
                ftStatus = myFtdi.OpenByLocation(UsbPort);

                if (ftStatus != FTDI.FT_STATUS.FT_OK) return (null);

                ftStatus = myFtdi.SetBaudRate(Roller.BaudRate);

                if (ftStatus != FTDI.FT_STATUS.FT_OK) { myFtdi.Close(); return (null); }

                ftStatus = myFtdi.SetDataCharacteristics(Roller.DataBits, Roller.UsbStopBits, Roller.UsbParity);

                if (ftStatus != FTDI.FT_STATUS.FT_OK) { myFtdi.Close(); return (null); }

                // Passes a read timeout of 100 ms and a write timeout of 0 ms to the driver.
                ftStatus = myFtdi.SetTimeouts(100, 0);

                if (ftStatus != FTDI.FT_STATUS.FT_OK) { myFtdi.Close(); return (null); }

                return (myFtdi);
            }
            catch (System.Exception excep)
            {

                // TipoMessaggio appears only in this log line, tying the failure to the request
                // type that ManageSerialData was sending.
                SegnalazioneErrore("Exception: " + excep.Message + " - Tipo Messaggio: " + TipoMessaggio);

                // Checking IsOpen avoids closing an adapter that failed before it was opened.
                if (myFtdi != null && myFtdi.IsOpen) myFtdi.Close();

                return (null);
            }
        }

        /// <summary>
        /// Returns the location ID of the first listed FTDI device whose description equals
        /// DeviceDescription exactly, with a case-sensitive string comparison. If the count call or
        /// the list call fails, or nothing matches, it returns UInt32.MaxValue, which
        /// ManageSerialData turns into error 252. Devices are only enumerated here; none is opened.
        /// </summary>
        public static UInt32 GetMyFtdiSerialUsbPort(uint UsbPort, string DeviceDescription)
        {
            UInt32 numDevs = 0;
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            FTDI myFtdi = new FTDI();

            ftStatus = myFtdi.GetNumberOfDevices(ref numDevs);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                // The info array is sized from the device count and then filled in place by
                // GetDeviceList.
                FTDI.FT_DEVICE_INFO_NODE[] devInfo = new FTDI.FT_DEVICE_INFO_NODE[numDevs];
                ftStatus = myFtdi.GetDeviceList(devInfo);
                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    for (uint device = 0; device < numDevs; device++)
                    {
                        if (devInfo[device].Description.ToString() == DeviceDescription)
                        {
                            return devInfo[device].LocId;
                        }
                    }
                }
            }

            return UInt32.MaxValue;
        }

        /// <summary>
        /// Appends one entry to log\driver.txt under the application base directory: a blank line,
        /// the current long date and long time, the message, and another blank line. The file is
        /// created if it is missing and appended to otherwise. The using block flushes and closes
        /// the file after each entry, so every call opens it again.
        /// </summary>
        internal static void SegnalazioneErrore(string _source)
        {
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "\\log\\driver.txt";
            System.IO.StreamWriter file;

            if (!System.IO.File.Exists(fileName))
            {
                file = System.IO.File.CreateText(fileName);
            }
            else
            {
                file = System.IO.File.AppendText(fileName);
            }

            using (file)
            {
                file.WriteLine(" ");
                file.WriteLine(System.DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                file.WriteLine(_source);
                file.WriteLine(" ");
            }


        }

    }
}

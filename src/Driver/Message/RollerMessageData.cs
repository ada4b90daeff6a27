/*
 * Builds request frames for the hardware and turns raw reply bytes into typed response structs
 * with a numeric result code. Requests are marshalled to bytes so they can be sized and
 * checksummed. Replies are checked against a template from CreateDefaultResponceRollerMessage, and
 * the type of the template's Data makes ValidateResponce pick one validator. Each validator tests,
 * in order, total length, start and end bytes, source and destination address pairs, the checksum
 * through ValidateCrc and the status byte. It then decodes little-endian fields with the HexToUInt
 * helpers. Callers must build the template with the matching response struct first; code 0 means
 * decoded, 0xf1 a short reply with status 0xf1.
 */
using System;
using System.Runtime.InteropServices;

namespace Driver.Message
{
    /// <summary>
    /// Holds no fields, so every member works only on its arguments and keeps nothing between
    /// calls. The builders, the dispatcher and the two marshalling helpers can be called from other
    /// classes in the assembly. The per-type validators, ValidateCrc and the HexToUInt helpers are
    /// private and reached only from inside this class.
    /// </summary>
    class RollerMessageDatas
    {

        #region Rollermessage creator

        /// <summary>
        /// Wraps a request struct in a frame addressed from 0x05 to 0x02. The struct is marshalled
        /// once with AnyMessageToByteArray, and those bytes give both the length byte and the
        /// checksum input. Data keeps the struct object itself, and the length and CRC are computed
        /// only here, so replacing Data afterwards leaves them describing the earlier bytes.
        /// Example: a request struct that marshals to 4 bytes gets LenghtData 4 and a Crc from
        /// RollerMessage.CreateCrc(data, 0, 4).
        /// </summary>
        static internal RollerMessage CreateDefaultRequestRollerMessage(object request)
        {
            // Marshal.SizeOf on the object decides the byte count, so the request type must have a
            // layout the marshaller accepts; otherwise this call throws before any frame is built.
            byte[] data = AnyMessageToByteArray(request);

            RollerMessage sendToHardware = new RollerMessage();
            // The start value 0x02 and the end value 0x03 are the same ones
            // CreateDefaultResponceRollerMessage puts into the reply template, which the
            // validators then compare with the received first and last bytes.
            sendToHardware.StartMessage = Roller.Stx;
            // Source 0x05 and destination 0x02 are the mirror of the reply template, which expects
            // the reply to come from 0x02 and go to 0x05.
            sendToHardware.SourceAddress = Roller.AddressPC;
            sendToHardware.DestAddress = Roller.AddressConsole;
            // The frame carries the payload length in one byte, so Convert.ToByte throws
            // OverflowException when the marshalled request is longer than 255 bytes.
            sendToHardware.LenghtData = Convert.ToByte(data.Length);
            // Data receives the original request object, not the byte array computed above.
            sendToHardware.Data = request;
            // The checksum covers only the payload bytes, not the start, address or length values;
            // ValidateCrc applies the same rule to replies by starting at index 6, the first byte
            // after the header.
            sendToHardware.Crc = RollerMessage.CreateCrc(data, 0, data.Length);
            sendToHardware.EndMessage = Roller.Etx;

            return sendToHardware;
        }
        
        /// <summary>
        /// Builds the template that a reply is compared against, not a frame to send. The
        /// validators read only StartMessage, EndMessage, SourceAddress, DestAddress and the
        /// runtime type of Data from it. The responce argument should be an instance of one of the
        /// response structs named in ValidateResponce; any other type makes that dispatcher return
        /// 0xff.
        /// </summary>
        static internal RollerMessage CreateDefaultResponceRollerMessage(object responce)
        {

            RollerMessage replyTemplate = new RollerMessage();
            replyTemplate.StartMessage = Roller.Stx;
            // The addresses are swapped against the request: a reply is expected from 0x02 to
            // 0x05. Most validators therefore require the two source bytes of the reply to add up
            // to 2 and the two destination bytes to add up to 5, for example bytes 1 to 4 reading
            // 0x00, 0x02, 0x00, 0x05.
            replyTemplate.SourceAddress = Roller.AddressConsole;
            replyTemplate.DestAddress = Roller.AddressPC;
            // This zero is never compared with anything; the validators locate the reply's
            // checksum from the received length byte at index 5 instead.
            replyTemplate.LenghtData = 0x00;
            // The type of this object, not its contents, selects the validator, and on success the
            // validator writes the decoded fields back into Data.
            replyTemplate.Data = responce;
            // Also never checked: the reply's checksum is recomputed by ValidateCrc from the
            // received bytes alone.
            replyTemplate.Crc = 0x00;
            replyTemplate.EndMessage = Roller.Etx;

            return replyTemplate;
        }
        #endregion

        #region Validate the responce

        /// <summary>
        /// Routes a received frame to the validator for the response type held in responce.Data and
        /// returns its result unchanged. Dispatch compares the simple type name as a string, so
        /// renaming a response struct without updating its case sends every reply of that type to
        /// the default with code 0xff. A null responce or null Data throws NullReferenceException
        /// here. Validator codes: 0 decoded, 0xf1 short reply with status 0xf1, 1 wrong status
        /// byte, 2 checksum mismatch, 3 destination mismatch, 4 source mismatch, 5 start or end
        /// mismatch, 6 unexpected length.
        /// </summary>
        static internal RollerMessageWithCodeError ValidateResponce(RollerMessage responce, byte[] returnValue)
        {
            // Each case pairs one type name with the validator that casts Data to that same type,
            // so a case must name exactly the struct its validator expects, or the cast inside
            // throws InvalidCastException.
            switch (responce.Data.GetType().Name)
            {
                case "MessageSerialNumberNoLayerResponce":
                    return ValidateMessageSerialNumberNoLayerResponce(responce, returnValue);
                case "MessageSerialNumberLayerResponce":
                    return ValidateMessageSerialNumberLayerResponce(responce, returnValue);
                case "MessageSerialNumberNoLayerCounterResponce":
                    return ValidateMessageSerialNumberNoLayerCounterResponce(responce, returnValue);
                case "MessageLinkToConsolleResponce":
                    return ValidateMessageLinkToConsolleResponce(responce, returnValue);
                case "MessageDownloadDataStandardTxResponce":
                    return ValidateMessageDownloadDataStandardTxResponce(responce, returnValue);
                case "MessageDownloadDataCustomTxResponce":
                    return ValidateMessageDownloadDataCustomTxResponce(responce, returnValue);
                case "MessageUploadDataStandardTxSingleLayerResponce":
                    return ValidateMessageUploadDataStandardTxSingleLayerResponce(responce, returnValue);
                case "MessageUploadDataStandardTxAllLayerResponce":
                    return ValidateMessageUploadDataStandardTxAllLayerResponce(responce, returnValue);
                case "MessageUploadDataCustomTxSingleLayerResponce":
                    return ValidateMessageUploadDataCustomTxSingleLayerResponce(responce, returnValue);
                case "MessageUploadDataCustomTxAllLayerResponce":
                    return ValidateMessageUploadDataCustomTxAllLayerResponce(responce, returnValue);
                case "MessageDownloadDataStandardCardResponce":
                    return ValidateMessageDownloadDataStandardCardResponce(responce, returnValue);
                case "MessageDownloadDataCustomCardResponce":
                    return ValidateMessageDownloadDataCustomCardResponce(responce, returnValue);
                case "MessageDownloadDataXpFromCardResponce":
                    return ValidateMessageDownloadDataXpFromCardResponce(responce, returnValue);
                case "MessageUploadDataStandardCardResponce":
                    return ValidateMessageUploadDataStandardCardResponce(responce, returnValue);
                case "MessageUploadDataCustomCardResponce":
                    return ValidateMessageUploadDataCustomCardResponce(responce, returnValue);
                case "MessageDownloadDataCustomRxResponce":
                    return ValidateMessageDownloadDataCustomRxResponce(responce, returnValue);
                case "MessageUploadDataStandardRxResponce":
                    return ValidateMessageUploadDataStandardRxResponce(responce, returnValue);
                case "MessageUploadDataCustomRxResponce":
                    return ValidateMessageUploadDataCustomRxResponce(responce, returnValue);
                case "MessageDownloadDataCustomXpResponce":
                    return ValidateMessageDownloadDataCustomXpResponce(responce, returnValue);
                case "MessageUploadDataStandardXpResponce":
                    return ValidateMessageUploadDataStandardXpResponce(responce, returnValue);
                case "MessageUploadDataCustomXpResponce":
                    return ValidateMessageUploadDataCustomXpResponce(responce, returnValue);
                case "MessageDownloadDataStandardXpResponce":
                    return ValidateMessageDownloadDataStandardXpResponce(responce, returnValue);
                case "MessageDownloadDataStandardRxResponce":
                    return ValidateMessageDownloadDataStandardRxResponce(responce, returnValue);
                case "MessageDownloadDataRxFromXpTxResponce":
                    return ValidateMessageDownloadDataRxFromXpTxResponce(responce, returnValue);
                case "MessageCancelSerialNumberFromRxXpResponce":
                    return ValidateMessageCancelSerialNumberFromRxXpResponce(responce, returnValue);
                case "MessageUnLinkDeviceResponce":
                    return ValidateMessageUnLinkDeviceResponce(responce, returnValue);
                case "MessageFindRxXpDataGenericResponce":
                    return ValidateMessageFindRxXpDataGenericResponce(responce, returnValue);
                case "MessageRecordsInMemoryResponce":
                    return ValidateMessageRecordsInMemoryResponce(responce, returnValue);
                case "MessageWriteFirmwareResponce":
                    return ValidateMessageWriteFirmwareResponce(responce, returnValue);
                case "MessageReadFirmwareVersionResponce":
                    return ValidateMessageReadFirmwareVersionResponce(responce, returnValue);
                case "MessageWriteFirmwareVersionResponce":
                    return ValidateMessageWriteFirmwareVersionResponce(responce, returnValue);
                case "MessageUnLinkConsolleResponce":
                    return ValidateMessageUnLinkConsolleResponce(responce, returnValue);
                case "MessageDownloadStandardKeyRadioResponce":
                    return ValidateMessageDownloadStandardKeyRadioResponce(responce, returnValue);
                case "MessageDownloadCustomKeyRadioResponce":
                    return ValidateMessageDownloadCustomKeyRadioResponce(responce, returnValue);
                case "MessageDownloadDataStandardKeyRadioResponce":
                    return ValidateMessageDownloadDataStandardKeyRadioResponce(responce, returnValue);
                case "MessageDownloadDataCustomKeyRadioResponce":
                    return ValidateMessageDownloadDataCustomKeyRadioResponce(responce, returnValue);
                case "MessageUploadStandardKeyRadioResponce":
                    return ValidateMessageUploadStandardKeyRadioResponce(responce, returnValue);
                case "MessageUploadCustomKeyRadioResponce":
                    return ValidateMessageUploadCustomKeyRadioResponce(responce, returnValue);
                case "MessageFindKeyRadioGenericResponce":
                    return ValidateMessageFindKeyRadioGenericResponce(responce, returnValue);
                case "MessageCancelUserFromKeyRadioResponce":
                    return ValidateMessageCancelUserFromKeyRadioResponce(responce, returnValue);
                case "MessageCheckRangeKeyRadioResponce":
                    return ValidateMessageCheckRangeKeyRadioResponce(responce, returnValue);
                // An unknown response type gets code 0xff with message unassigned, and the
                // received bytes are not looked at at all.
                default:
                    return new RollerMessageWithCodeError() { error = 0xff };
            }
        }

        /// <summary>
        /// Checks a reply to the UnLinkConsolle exchange and, when it is accepted, stores the
        /// status byte and a 16-bit Version read from bytes 7 and 8. Two reply shapes are accepted:
        /// one exactly the struct size plus 9 framing bytes carrying status 0xf0, and a 10-byte one
        /// carrying status 0xf1. The checks run in a fixed order and the first one that fails sets
        /// the code, so a bad frame reports only its first fault.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUnLinkConsolleResponce(RollerMessage responce, byte[] returnValue)
        {

            // A new result object is made on every call. Its message is assigned only when every
            // check passes, on the 0xf0 and 0xf1 paths; all failing paths return it with just
            // error set.
            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            // The cast needs Data to hold exactly this type, which ValidateResponce ensures by
            // dispatching on the type name. m is the value the decoded fields go into, and it is
            // assigned back to responce.Data on success.
            MessageUnLinkConsolleResponce m = (MessageUnLinkConsolleResponce)responce.Data;
            // The 9 added bytes are the framing around the payload: start byte, two source bytes,
            // two destination bytes, the length byte, two checksum bytes and the end byte.
            // Example: if the struct marshals to 3 bytes, a full reply is 12 bytes, with payload
            // at indices 6 to 8, checksum at 9 and 10 and the end byte at 11.
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUnLinkConsolleResponce));

            // The exact-length test comes before any indexing, so the fixed indices used below
            // stay inside the array. A null returnValue throws NullReferenceException here. The
            // received length byte at index 5 is not compared with the struct size; it is used
            // later only to find the checksum.
            if (returnValue.Length == structSize)
            {
                // Compares the first and last received bytes with the template's start and end
                // values; returnValue.Length - 1 cannot go out of range here because the length
                // was just confirmed.
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // The two source bytes are added, not combined into a 16-bit value. With the
                    // template's source 0x02, byte pairs 0x00,0x02 and 0x02,0x00 and 0x01,0x01 all
                    // pass.
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        // The same sum rule applies to the destination pair, which the template
                        // sets to 0x05.
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            // returnValue[5] is the payload length, and ValidateCrc reads the two
                            // checksum bytes that follow that many payload bytes counted from
                            // index 6. If the length byte points beyond the array, ValidateCrc
                            // returns false, which gives code 2.
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                // The first payload byte is the status, and only 0xf0 is accepted
                                // and decoded on a full-length reply.
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    // Success is stored as the received byte, so at this point it
                                    // always holds 0xf0.
                                    m.Success = returnValue[6];
                                    // Version is little-endian, with byte 7 as the low byte.
                                    // Example: bytes 0x34 and 0x12 give 0x1234, which is 4660.
                                    m.Version = HexToUInt16(returnValue[7], returnValue[8]);

                                    // Writing m back into Data is how the decoded values reach the
                                    // caller through the returned message.
                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // 0x0a is 9 framing bytes plus a one-byte payload, which holds only the status.
                // Any other short length is rejected with code 6 without reading a byte, and an
                // empty array ends here with code 6 as well.
                if (returnValue.Length == 0x0a)
                {
                    // The start, end and address checks are repeated for the short shape because
                    // the full-length branch above was not entered.
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                // In a 10-byte reply the length byte should be 1, which puts the
                                // checksum at indices 7 and 8 and the end byte at 9. A larger
                                // length byte moves the place ValidateCrc reads the checksum
                                // from, and past the array it returns false, which gives code 2.
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    // Only 0xf1 is accepted here; a short reply carrying 0xf0 or
                                    // any other status gets code 1.
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // The template is returned undecoded together with code
                                        // 0xf1. Data still holds the values it was created with,
                                        // so callers must check error before reading any field.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            // Every failing path arrives here, with message unassigned and error holding the code
            // of the first check that failed.
            return messageWithError;
        }

        /// <summary>
        /// Accepts the reply to the WriteFirmwareVersion exchange, whose only decoded content is
        /// the status byte at index 6. A successful result therefore tells the caller only that the
        /// status was 0xf0. The two reply shapes, the order of checks and the codes are the same as
        /// in the other validators of this class.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageWriteFirmwareVersionResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageWriteFirmwareVersionResponce m = (MessageWriteFirmwareVersionResponce)responce.Data;
            // A 10-byte reply reaches the short branch only while structSize is larger than 10. If
            // this struct marshals to one byte, structSize is 10, so such a reply is judged by the
            // first branch, where only status 0xf0 passes and 0xf1 gives code 1.
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageWriteFirmwareVersionResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // The byte sum must equal the template's source address, so a reply whose
                    // bytes 1 and 2 are 0x01 and 0x01 passes just like one with 0x00 and 0x02.
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    // This is the only field set on success, and it can only be
                                    // 0xf0 here.
                                    m.Success = returnValue[6];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A 10-byte frame has room for exactly one payload byte, and that byte must be the
                // status.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        // Code 0xf1 comes back with message set, unlike code 1, so
                                        // callers can tell a well-formed 0xf1 answer from an
                                        // unexpected status.
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes the ReadFirmwareVersion reply: status at index 6 and a 16-bit Version from
        /// indices 7 and 8. With a 3-byte struct the accepted full reply is 12 bytes, with the
        /// checksum at 9 and 10 and the end byte at 11. A 10-byte reply is the only other shape
        /// that is inspected further.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageReadFirmwareVersionResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageReadFirmwareVersionResponce m = (MessageReadFirmwareVersionResponce)responce.Data;
            // Marshal.SizeOf is applied to the type, not to an instance, so the expected length is
            // fixed per type and does not depend on what Data holds.
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageReadFirmwareVersionResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            // The checksum covers the payload from index 6, so a status or Version
                            // byte changed in transit shows up here as code 2, before the status
                            // is looked at.
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // Example: bytes 0x05 and 0x01 at indices 7 and 8 give 0x0105,
                                    // which is 261, the reverse of reading the two bytes left to
                                    // right.
                                    m.Version = HexToUInt16(returnValue[7], returnValue[8]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short shape is 10 bytes for every response type in this class, whatever the
                // struct size.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // On this path Data still holds the template's initial
                                        // values; only error tells this result apart from a
                                        // decoded one.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes the reply to the WriteFirmware exchange. It holds the status at 6, three single
        /// bytes AddrU, AddrH and AddrL at 7 to 9, then eight 64-bit blocks Data1 to Data8 of 8
        /// bytes each from index 10 to 73. That is a 68-byte payload, so with a 68-byte struct the
        /// full reply is 77 bytes and the checksum sits at 74 and 75.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageWriteFirmwareResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageWriteFirmwareResponce m = (MessageWriteFirmwareResponce)responce.Data;
            // With the 77-byte length that the layout above implies, a reply cut short to any
            // length other than exactly 10 is reported as code 6.
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageWriteFirmwareResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // The three address bytes are kept as separate fields in the
                                    // order they arrive, not combined into one number.
                                    m.AddrU = returnValue[7];
                                    m.AddrH = returnValue[8];
                                    m.AddrL = returnValue[9];
                                    // Each block is little-endian: index 10 is the lowest byte of
                                    // Data1 and index 17 the highest. Example: if index 10 holds
                                    // 0xAA and indices 11 to 17 hold zero, Data1 is 0xAA, which is
                                    // 170.
                                    m.Data1 = HexToUInt64(returnValue[10], returnValue[11], returnValue[12], returnValue[13], returnValue[14], returnValue[15], returnValue[16], returnValue[17]);
                                    // Each block starts 8 bytes after the previous one, so Data2
                                    // begins at 18, Data3 at 26 and Data8 at 66, ending at 73.
                                    m.Data2 = HexToUInt64(returnValue[18], returnValue[19], returnValue[20], returnValue[21], returnValue[22], returnValue[23], returnValue[24], returnValue[25]);
                                    m.Data3 = HexToUInt64(returnValue[26], returnValue[27], returnValue[28], returnValue[29], returnValue[30], returnValue[31], returnValue[32], returnValue[33]);
                                    m.Data4 = HexToUInt64(returnValue[34], returnValue[35], returnValue[36], returnValue[37], returnValue[38], returnValue[39], returnValue[40], returnValue[41]);
                                    m.Data5 = HexToUInt64(returnValue[42], returnValue[43], returnValue[44], returnValue[45], returnValue[46], returnValue[47], returnValue[48], returnValue[49]);
                                    m.Data6 = HexToUInt64(returnValue[50], returnValue[51], returnValue[52], returnValue[53], returnValue[54], returnValue[55], returnValue[56], returnValue[57]);
                                    m.Data7 = HexToUInt64(returnValue[58], returnValue[59], returnValue[60], returnValue[61], returnValue[62], returnValue[63], returnValue[64], returnValue[65]);
                                    m.Data8 = HexToUInt64(returnValue[66], returnValue[67], returnValue[68], returnValue[69], returnValue[70], returnValue[71], returnValue[72], returnValue[73]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A short reply is looked at further only when it is exactly 10 bytes long; a
                // partial delivery of, say, 40 bytes of a 77-byte reply ends in the else of this
                // test with code 6.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // A full decode never happens on this path, so none of the
                                        // Data fields, including the address bytes, are filled
                                        // from the reply.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a record-count reply: status at 6, DeviceType at 7 and a 16-bit NumberOfRecords
        /// from 8 and 9. A 4-byte payload makes the full reply 13 bytes, with the checksum at 10
        /// and 11 and the end byte at 12.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageRecordsInMemoryResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageRecordsInMemoryResponce m = (MessageRecordsInMemoryResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageRecordsInMemoryResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // This validator adds the two source bytes; only the LinkToConsolle and
                    // UnLinkDevice validators compare the full-length address pairs as 16-bit
                    // values.
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // Example: 0x2C at index 8 and 0x01 at index 9 give 0x012C,
                                    // which is 300. Two bytes limit the count to 65535.
                                    m.NumberOfRecords = HexToUInt16(returnValue[8], returnValue[9]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Lengths 1 to 9 and 11 up to one below structSize all fail here with code 6, the
                // same code a reply longer than structSize gets.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // Code 0xf1 is returned before DeviceType or
                                        // NumberOfRecords are read, so both keep the template's
                                        // values.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a reply carrying one stored entry. From index 6 to 29 it holds status,
        /// DeviceType, a 16-bit EePosition, a 32-bit SerialNumber, SubstituteCode, four OutCode
        /// bytes, a 16-bit Counter, a 64-bit Name and DeviceTypeTx. A 24-byte payload gives a
        /// 33-byte reply, with the checksum at 30 and 31.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageFindRxXpDataGenericResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageFindRxXpDataGenericResponce m = (MessageFindRxXpDataGenericResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageFindRxXpDataGenericResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // EePosition comes from indices 8 and 9, low byte first; for
                                    // example 0x10 and 0x00 give 16.
                                    m.EePosition = HexToUInt16(returnValue[8], returnValue[9]);
                                    // SerialNumber spans indices 10 to 13, low byte first.
                                    // Example: 0x01, 0x00, 0x00, 0x00 give 1, while 0x00, 0x00,
                                    // 0x00, 0x01 give 16777216.
                                    m.SerialNumber = HexToUInt32(returnValue[10], returnValue[11], returnValue[12], returnValue[13]);
                                    m.SubstituteCode = returnValue[14];
                                    // The four output bytes are stored one per field in wire
                                    // order, without interpretation.
                                    m.OutCode1 = returnValue[15];
                                    m.OutCode2 = returnValue[16];
                                    m.OutCode3 = returnValue[17];
                                    m.OutCode4 = returnValue[18];
                                    // Counter sits after the output bytes at 19 and 20; 0xFF, 0xFF
                                    // gives 65535, the largest value a ushort can hold.
                                    m.Counter = HexToUInt16(returnValue[19], returnValue[20]);
                                    // Name is eight raw bytes packed into a ulong with index 21 as
                                    // the lowest byte; nothing here turns it into text.
                                    m.Name = HexToUInt64(returnValue[21], returnValue[22], returnValue[23], returnValue[24], returnValue[25], returnValue[26], returnValue[27], returnValue[28]);
                                    // This is the last payload byte, so the checksum follows
                                    // directly at index 30.
                                    m.DeviceTypeTx = returnValue[29];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short shape has no room for any of the entry fields, so only the 0xf1 status
                // can be reported from it.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // The template goes back with code 0xf1 and none of its
                                        // entry fields touched.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes one user entry: status, DeviceType, a 16-bit UserId at 8 to 9, a 32-bit Password
        /// at 10 to 13, nine EnableButton bytes at 14 to 22 and a 64-bit Name at 23 to 30. With a
        /// 25-byte payload the full reply is 34 bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageFindKeyRadioGenericResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageFindKeyRadioGenericResponce m = (MessageFindKeyRadioGenericResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageFindKeyRadioGenericResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            // For the checksum to be read from 31 and 32, the length byte at index
                            // 5 must read 25; any other value moves the place the checksum is
                            // taken from.
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // UserId example: 0x0A at index 8 and 0x00 at index 9 give 10.
                                    m.UserId = HexToUInt16(returnValue[8], returnValue[9]);
                                    // Password is taken as a plain little-endian number, for
                                    // example 0xD2, 0x04, 0x00, 0x00 giving 1234; nothing here
                                    // checks or changes it.
                                    m.Password = HexToUInt32(returnValue[10], returnValue[11], returnValue[12], returnValue[13]);
                                    // The nine button bytes are stored one per field in wire order
                                    // and are not combined into a mask.
                                    m.EnableButton1 = returnValue[14];
                                    m.EnableButton2 = returnValue[15];
                                    m.EnableButton3 = returnValue[16];
                                    m.EnableButton4 = returnValue[17];
                                    m.EnableButton5 = returnValue[18];
                                    m.EnableButton6 = returnValue[19];
                                    m.EnableButton7 = returnValue[20];
                                    m.EnableButton8 = returnValue[21];
                                    m.EnableButton9 = returnValue[22];
                                    // Name ends at index 30, so the checksum bytes are expected at
                                    // 31 and 32 and the end byte at 33.
                                    m.Name = HexToUInt64(returnValue[23], returnValue[24], returnValue[25], returnValue[26], returnValue[27], returnValue[28], returnValue[29], returnValue[30]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Shorter replies of any length other than 10 are refused with code 6 before any
                // address or checksum check runs.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a six-byte payload carrying status, DeviceType at 7 and the 32-bit SerialNumber
        /// at 8 to 11. If the struct matches, the accepted full reply is 15 bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageCancelSerialNumberFromRxXpResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageCancelSerialNumberFromRxXpResponce m = (MessageCancelSerialNumberFromRxXpResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageCancelSerialNumberFromRxXpResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // Any source pair that adds up to 2 passes, so this check cannot tell
                    // 0x00,0x02 from 0x02,0x00.
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // Example: bytes 0x10, 0x27, 0x00, 0x00 give 0x00002710, which
                                    // is 10000.
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short shape checks the same framing but needs status 0xf1 where the full
                // shape needs 0xf0.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // No serial is decoded from a short reply, so SerialNumber
                                        // keeps the template's value.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a four-byte payload: status, DeviceType at 7 and the 16-bit UserId at 8 and 9.
        /// The full reply is then 13 bytes, with the checksum at 10 and 11.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageCancelUserFromKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageCancelUserFromKeyRadioResponce m = (MessageCancelUserFromKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageCancelUserFromKeyRadioResponce));

            // With the 13-byte length this layout implies, a 12-byte or 14-byte reply is refused
            // with code 6 without reading any byte.
            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // Example: 0xE8 and 0x03 give 0x03E8, which is 1000.
                                    m.UserId = HexToUInt16(returnValue[8], returnValue[9]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A 10-byte reply is the only short length accepted for further checks.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, DeviceType at 7, SerialNumber at 8 to 11 and SubstituteCode at 12, a
        /// 7-byte payload. A matching reply is 16 bytes, with the checksum at 13 and 14 and the end
        /// byte at 15.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageSerialNumberNoLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageSerialNumberNoLayerResponce m = (MessageSerialNumberNoLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageSerialNumberNoLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            // The length byte at index 5 is expected to read 7 here; it decides
                            // where ValidateCrc looks, while the total length was already checked.
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // Example: 0x40, 0xE2, 0x01, 0x00 give 0x0001E240, which is
                                    // 123456.
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    // A single byte, copied as received.
                                    m.SubstituteCode = returnValue[12];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A reply of exactly 10 bytes is checked the same way but must carry status 0xf1
                // and decodes nothing.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Here Layer comes before the serial: status 6, DeviceType 7, Layer 8, SerialNumber 9 to
        /// 12, Counter 13 to 14 and SubstituteCode 15. The serial therefore starts one byte later
        /// than in the NoLayer replies. The 10-byte payload makes a 19-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageSerialNumberLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageSerialNumberLayerResponce m = (MessageSerialNumberLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageSerialNumberLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    // Layer is one raw byte and is stored without any range check.
                                    m.Layer = returnValue[8];
                                    // Shifted by the Layer byte, the serial is read from 9 to 12.
                                    // Example: 0xFF, 0xFF, 0xFF, 0xFF give 4294967295, the largest
                                    // value a uint holds.
                                    m.SerialNumber = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    // Counter example: 0x00 and 0x01 at 13 and 14 give 0x0100,
                                    // which is 256.
                                    m.Counter = HexToUInt16(returnValue[13], returnValue[14]);
                                    m.SubstituteCode = returnValue[15];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // With a 19-byte full reply, any short length other than 10 gets code 6.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, DeviceType, SerialNumber at 8 to 11 and Counter at 12 to 13: an 8-byte
        /// payload and a 17-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageSerialNumberNoLayerCounterResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageSerialNumberNoLayerCounterResponce m = (MessageSerialNumberNoLayerCounterResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageSerialNumberNoLayerCounterResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.DeviceType = returnValue[7];
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    // Counter follows the serial directly, with no SubstituteCode
                                    // byte in between as there is in the NoLayer reply.
                                    m.Counter = HexToUInt16(returnValue[12], returnValue[13]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short reply carries no serial or counter, only the 0xf1 status.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status and a 32-bit CodeConsolle at 7 to 10, a 5-byte payload and a 14-byte
        /// reply. The full-length branch compares addresses differently from most validators here:
        /// it turns each address byte pair into a little-endian 16-bit value, while the short
        /// branch still adds the bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageLinkToConsolleResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageLinkToConsolleResponce m = (MessageLinkToConsolleResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageLinkToConsolleResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // With the template's source 0x02, bytes 0x02, 0x00 give 2 and pass, but 0x00,
                    // 0x02 give 0x0200, which is 512, and fail with code 4, although their sum
                    // would pass in the short branch.
                    if (responce.SourceAddress == HexToUInt16(returnValue[1], returnValue[2]))
                    {
                        // The same rule holds for the destination: only 0x05 followed by 0x00 at
                        // indices 3 and 4 matches the template's 0x05.
                        if (responce.DestAddress == HexToUInt16(returnValue[3], returnValue[4]))
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // Example: 0x01, 0x02, 0x03, 0x04 at indices 7 to 10 give
                                    // 0x04030201, which is 67305985.
                                    m.CodeConsolle = HexToUInt32(returnValue[7], returnValue[8], returnValue[9], returnValue[10]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        // The short branch adds the pair again, so a 10-byte reply with 0x00, 0x02
                        // at indices 1 and 2 passes here even though it would fail the full-length
                        // check.
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        // CodeConsolle is not read on this path and keeps the
                                        // template's value.
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Accepts a reply from which only index 6 is read, and it must be 0xf0. Like the
        /// LinkToConsolle validator, the full-length branch compares addresses as little-endian
        /// 16-bit values and the short branch compares their sums.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUnLinkDeviceResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUnLinkDeviceResponce m = (MessageUnLinkDeviceResponce)responce.Data;
            // The struct marshals to two bytes, so this equals 11, and a 10-byte reply is judged
            // by the short branch below.
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUnLinkDeviceResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    // HexToUInt16 puts index 2 in the high byte, so the template's 0x02 is matched
                    // only by 0x02 followed by 0x00.
                    if (responce.SourceAddress == HexToUInt16(returnValue[1], returnValue[2]))
                    {
                        // Likewise the destination matches only when index 3 is 0x05 and index 4
                        // is zero.
                        if (responce.DestAddress == HexToUInt16(returnValue[3], returnValue[4]))
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.DeviceType = returnValue[6];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        // Here the sum rule is back, as in most validators, because this branch
                        // compares the sums of the address bytes.
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a 12-byte payload: status, Frequence at 7, SerialNumber at 8 to 11, Layer 12,
        /// SubstituteCode 13 and four OutChannel bytes at 14 to 17. The reply is 21 bytes, with the
        /// checksum at 18 and 19.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataStandardTxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataStandardTxResponce m = (MessageDownloadDataStandardTxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataStandardTxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // Frequence is stored as one raw byte, with no lookup or range
                                    // check here.
                                    m.Frequence = returnValue[7];
                                    // Example: 0x01, 0x00, 0x00, 0x80 give 0x80000001, which is
                                    // 2147483649; the result is unsigned, so the top byte never
                                    // makes it negative.
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.Layer = returnValue[12];
                                    m.SubstituteCode = returnValue[13];
                                    // The four output bytes map one per channel field in wire
                                    // order.
                                    m.OutChannel1 = returnValue[14];
                                    m.OutChannel2 = returnValue[15];
                                    m.OutChannel3 = returnValue[16];
                                    m.OutChannel4 = returnValue[17];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short-reply checks are the same as for the other validators and decode none
                // of the transmitter fields.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a 28-byte payload. It holds status, Frequence, a 32-bit CodePlant at 8 to 11,
        /// SerialNumber at 12 to 15, Layer and SubstituteCode. Then come four groups of a
        /// TypeChannel byte followed by a 16-bit ProgressiveTypeChannel at 18 to 29, and four
        /// OutChannel bytes at 30 to 33. The reply is 37 bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataCustomTxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataCustomTxResponce m = (MessageDownloadDataCustomTxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataCustomTxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // CodePlant comes before the serial, which is why SerialNumber
                                    // starts at 12 here but at 8 in the standard reply.
                                    m.CodePlant = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.SerialNumber = HexToUInt32(returnValue[12], returnValue[13], returnValue[14], returnValue[15]);
                                    m.Layer = returnValue[16];
                                    m.SubstituteCode = returnValue[17];
                                    // Each channel group is three bytes wide, a type byte then a
                                    // two-byte value, so group n starts at 18 + 3 × (n − 1): 18,
                                    // 21, 24 and 27.
                                    m.TypeChannel1 = returnValue[18];
                                    // Example: 0x64 and 0x00 at indices 19 and 20 give 100.
                                    m.ProgressiveTypeChannel1 = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.TypeChannel2 = returnValue[21];
                                    m.ProgressiveTypeChannel2 = HexToUInt16(returnValue[22], returnValue[23]);
                                    m.TypeChannel3 = returnValue[24];
                                    m.ProgressiveTypeChannel3 = HexToUInt16(returnValue[25], returnValue[26]);
                                    m.TypeChannel4 = returnValue[27];
                                    m.ProgressiveTypeChannel4 = HexToUInt16(returnValue[28], returnValue[29]);
                                    // The output bytes follow the last group directly; index 33 is
                                    // the final payload byte, so the checksum is at 34 and 35.
                                    m.OutChannel1 = returnValue[30];
                                    m.OutChannel2 = returnValue[31];
                                    m.OutChannel3 = returnValue[32];
                                    m.OutChannel4 = returnValue[33];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Because the full reply is 37 bytes, a short 10-byte frame is told apart by
                // length alone before any byte is read.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes two layer blocks after a three-byte head of status, Frequence and TypeDatas.
        /// Each block is 22 bytes: SerialNumber, Layer, SubstituteCode, four TypeChannel and
        /// ProgressiveTypeChannel groups and four OutChannel bytes. Block L1 starts at 9 and block
        /// L2 at 31. The 47-byte payload gives a 56-byte reply, with the checksum at 53 and 54.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataCustomTxAllLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataCustomTxAllLayerResponce m = (MessageUploadDataCustomTxAllLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataCustomTxAllLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // TypeDatas at index 8 is stored but does not change the
                                    // layout; both blocks are always decoded.
                                    m.TypeDatas = returnValue[8];
                                    // Block L1 offsets, counted from index 9: serial +0, layer +4,
                                    // substitute +5, groups at +6, +9, +12 and +15, outputs +18 to
                                    // +21.
                                    m.SerialNumberL1 = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.LayerL1 = returnValue[13];
                                    m.SubstituteCodeL1 = returnValue[14];
                                    m.TypeChannel1L1 = returnValue[15];
                                    m.ProgressiveTypeChannel1L1 = HexToUInt16(returnValue[16], returnValue[17]);
                                    m.TypeChannel2L1 = returnValue[18];
                                    m.ProgressiveTypeChannel2L1 = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.TypeChannel3L1 = returnValue[21];
                                    m.ProgressiveTypeChannel3L1 = HexToUInt16(returnValue[22], returnValue[23]);
                                    m.TypeChannel4L1 = returnValue[24];
                                    m.ProgressiveTypeChannel4L1 = HexToUInt16(returnValue[25], returnValue[26]);
                                    m.OutChannel1L1 = returnValue[27];
                                    m.OutChannel2L1 = returnValue[28];
                                    m.OutChannel3L1 = returnValue[29];
                                    m.OutChannel4L1 = returnValue[30];
                                    // Block L2 repeats the same offsets from index 31, 22 bytes
                                    // after L1, so any change to the size of L1 shifts every L2
                                    // index.
                                    m.SerialNumberL2 = HexToUInt32(returnValue[31], returnValue[32], returnValue[33], returnValue[34]);
                                    m.LayerL2 = returnValue[35];
                                    m.SubstituteCodeL2 = returnValue[36];
                                    m.TypeChannel1L2 = returnValue[37];
                                    // Example: 0x10 and 0x27 at indices 38 and 39 give 10000.
                                    m.ProgressiveTypeChannel1L2 = HexToUInt16(returnValue[38], returnValue[39]);
                                    m.TypeChannel2L2 = returnValue[40];
                                    m.ProgressiveTypeChannel2L2 = HexToUInt16(returnValue[41], returnValue[42]);
                                    m.TypeChannel3L2 = returnValue[43];
                                    m.ProgressiveTypeChannel3L2 = HexToUInt16(returnValue[44], returnValue[45]);
                                    m.TypeChannel4L2 = returnValue[46];
                                    m.ProgressiveTypeChannel4L2 = HexToUInt16(returnValue[47], returnValue[48]);
                                    m.OutChannel1L2 = returnValue[49];
                                    m.OutChannel2L2 = returnValue[50];
                                    m.OutChannel3L2 = returnValue[51];
                                    // Index 52 closes the payload, and the checksum and end byte
                                    // follow at 53, 54 and 55.
                                    m.OutChannel4L2 = returnValue[52];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short reply carries neither layer block.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Has the same head of status, Frequence and TypeDatas, then one block shaped like a block
        /// of the all-layer reply, from index 9 to 30. The 25-byte payload gives a 34-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataCustomTxSingleLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataCustomTxSingleLayerResponce m = (MessageUploadDataCustomTxSingleLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataCustomTxSingleLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    // The serial is read from 9 to 12, the same place as layer 1
                                    // in the all-layer reply.
                                    m.SerialNumber = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.Layer = returnValue[13];
                                    m.SubstituteCode = returnValue[14];
                                    m.TypeChannel1 = returnValue[15];
                                    // Example: 0x01 and 0x01 at indices 16 and 17 give 0x0101,
                                    // which is 257.
                                    m.ProgressiveTypeChannel1 = HexToUInt16(returnValue[16], returnValue[17]);
                                    m.TypeChannel2 = returnValue[18];
                                    m.ProgressiveTypeChannel2 = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.TypeChannel3 = returnValue[21];
                                    m.ProgressiveTypeChannel3 = HexToUInt16(returnValue[22], returnValue[23]);
                                    m.TypeChannel4 = returnValue[24];
                                    m.ProgressiveTypeChannel4 = HexToUInt16(returnValue[25], returnValue[26]);
                                    // The outputs occupy 27 to 30, so the checksum sits at 31 and
                                    // 32.
                                    m.OutChannel1 = returnValue[27];
                                    m.OutChannel2 = returnValue[28];
                                    m.OutChannel3 = returnValue[29];
                                    m.OutChannel4 = returnValue[30];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // No block field is read from a 10-byte reply.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a head of status, Frequence and TypeDatas, then layer-1 fields from index 9 to
        /// 18 and layer-2 fields from 19 to 28, a 23-byte payload and a 32-byte reply. This
        /// standard layout has no channel groups, only serial, layer, substitute and output bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataStandardTxAllLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataStandardTxAllLayerResponce m = (MessageUploadDataStandardTxAllLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataStandardTxAllLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    // The layer-1 serial comes from 9 to 12, low byte first.
                                    m.SerialNumberL1 = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.LayerL1 = returnValue[13];
                                    m.SubstituteCodeL1 = returnValue[14];
                                    m.OutChannel1L1 = returnValue[15];
                                    m.OutChannel2L1 = returnValue[16];
                                    m.OutChannel3L1 = returnValue[17];
                                    m.OutChannel4L1 = returnValue[18];
                                    // The layer-2 serial starts at 19, directly after the last
                                    // layer-1 byte at 18.
                                    m.SerialNumberL2 = HexToUInt32(returnValue[19], returnValue[20], returnValue[21], returnValue[22]);
                                    m.LayerL2 = returnValue[23];
                                    m.SubstituteCodeL2 = returnValue[24];
                                    // The four layer-2 output bytes run from 25 to 28, so the
                                    // checksum sits at 29 and 30.
                                    m.OutChannel1L2 = returnValue[25];
                                    m.OutChannel2L2 = returnValue[26];
                                    m.OutChannel3L2 = returnValue[27];
                                    m.OutChannel4L2 = returnValue[28];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A short 0xf1 reply leaves both layers' fields as the template had them.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, TypeDatas, SerialNumber at 9 to 12, Layer 13, SubstituteCode
        /// 14 and outputs at 15 to 18: a 13-byte payload and a 22-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataStandardTxSingleLayerResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataStandardTxSingleLayerResponce m = (MessageUploadDataStandardTxSingleLayerResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataStandardTxSingleLayerResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    // Example: 0x00, 0x00, 0x01, 0x00 give 0x00010000, which is
                                    // 65536.
                                    m.SerialNumber = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.Layer = returnValue[13];
                                    m.SubstituteCode = returnValue[14];
                                    m.OutChannel1 = returnValue[15];
                                    m.OutChannel2 = returnValue[16];
                                    m.OutChannel3 = returnValue[17];
                                    m.OutChannel4 = returnValue[18];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The 10-byte shape is checked with the same framing rules as the full one.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes a serial range: status, Frequence, FromSerialNumber at 8 to 11, ToSerialNumber
        /// at 12 to 15, EnableButton at 16 and OutCode at 17. That is a 12-byte payload and a
        /// 21-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataStandardXpResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataStandardXpResponce m = (MessageDownloadDataStandardXpResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataStandardXpResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // Example: 0xE8, 0x03, 0x00, 0x00 give 1000.
                                    m.FromSerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    // The two ends are decoded independently, and nothing here
                                    // checks that From is not above To.
                                    m.ToSerialNumber = HexToUInt32(returnValue[12], returnValue[13], returnValue[14], returnValue[15]);
                                    m.EnableButton = returnValue[16];
                                    m.OutCode = returnValue[17];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Only the 0xf1 status comes back from a short reply, and neither end of the range
                // is filled.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, CodePlant at 8 to 11, Typology at 12, a 16-bit
        /// ProgressiveType at 13 to 14, EnableButton at 15 and OutCode at 16. That is an 11-byte
        /// payload and a 20-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataCustomXpResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataCustomXpResponce m = (MessageDownloadDataCustomXpResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataCustomXpResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // CodePlant comes from 8 to 11, low byte first, in the same
                                    // place the standard reply keeps FromSerialNumber.
                                    m.CodePlant = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.Typology = returnValue[12];
                                    // Example: 0x05 and 0x00 at indices 13 and 14 give 5.
                                    m.ProgressiveType = HexToUInt16(returnValue[13], returnValue[14]);
                                    m.EnableButton = returnValue[15];
                                    m.OutCode = returnValue[16];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Short replies follow the same 10-byte rule as every other type here.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, a 16-bit EePosition at 8 to 9, the bytes at 10 and 11, and a
        /// 64-bit Name at 12 to 19. The struct marshals to 17 bytes, so a matching reply is 26
        /// bytes, with the checksum at 23 and 24; the bytes from 20 to 22 are not read.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataXpFromCardResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataXpFromCardResponce m = (MessageDownloadDataXpFromCardResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataXpFromCardResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // Example: 0x00 and 0x02 at indices 8 and 9 give 0x0200, which
                                    // is 512.
                                    m.EePosition = HexToUInt16(returnValue[8], returnValue[9]);
                                    m.SerialNumber = returnValue[10];
                                    m.SubstituteCode = returnValue[11];
                                    // Name is packed from 12 to 19 with index 12 as its lowest
                                    // byte.
                                    m.Name = HexToUInt64(returnValue[12], returnValue[13], returnValue[14], returnValue[15], returnValue[16], returnValue[17], returnValue[18], returnValue[19]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // None of the card fields are read from a 10-byte reply.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// The TypeDatas byte at 8 shifts the range one place compared with the download reply:
        /// From at 9 to 12, To at 13 to 16, EnableButton at 17 and OutCode at 18. That is 13
        /// payload bytes and a 22-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataStandardXpResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataStandardXpResponce m = (MessageUploadDataStandardXpResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataStandardXpResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    // FromSerialNumber example: 0x64, 0x00, 0x00, 0x00 give 100.
                                    m.FromSerialNumber = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.ToSerialNumber = HexToUInt32(returnValue[13], returnValue[14], returnValue[15], returnValue[16]);
                                    m.EnableButton = returnValue[17];
                                    m.OutCode = returnValue[18];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The same short-reply handling as the other validators applies.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, TypeDatas at 8, Typology at 9, ProgressiveType at 10 to 11,
        /// EnableButton at 12 and OutCode at 13. That is an 8-byte payload and a 17-byte reply;
        /// unlike the download reply, no CodePlant is read.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataCustomXpResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataCustomXpResponce m = (MessageUploadDataCustomXpResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataCustomXpResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    m.Typology = returnValue[9];
                                    // Example: 0xFF and 0x00 at indices 10 and 11 give 255.
                                    m.ProgressiveType = HexToUInt16(returnValue[10], returnValue[11]);
                                    m.EnableButton = returnValue[12];
                                    m.OutCode = returnValue[13];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A short reply yields code 0xf1 or an error, never a decoded Typology.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, From at 8 to 11, To at 12 to 15, EnableButton at 16,
        /// DelayOutTime at 17, then four OutCode and OutType pairs at 18 to 25. That is a 20-byte
        /// payload and a 29-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataStandardRxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataStandardRxResponce m = (MessageDownloadDataStandardRxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataStandardRxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.FromSerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.ToSerialNumber = HexToUInt32(returnValue[12], returnValue[13], returnValue[14], returnValue[15]);
                                    m.EnableButton = returnValue[16];
                                    // DelayOutTime is one raw byte, and no unit conversion happens
                                    // here.
                                    m.DelayOutTime = returnValue[17];
                                    // The pairs alternate code then type: the code of output n is
                                    // at 18 + 2 × (n − 1) and its type one byte later, so output 4
                                    // uses 24 and 25.
                                    m.OutCode1 = returnValue[18];
                                    m.OutType1 = returnValue[19];
                                    m.OutCode2 = returnValue[20];
                                    m.OutType2 = returnValue[21];
                                    m.OutCode3 = returnValue[22];
                                    m.OutType3 = returnValue[23];
                                    m.OutCode4 = returnValue[24];
                                    m.OutType4 = returnValue[25];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A 10-byte reply is inspected only when structSize is above 10, which the 29-byte
                // layout here implies.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, CodePlant at 8 to 11, Typology at 12, ProgressiveType at 13
        /// to 14, EnableButton at 15, DelayOutTime at 16 and output pairs at 17 to 24. That is a
        /// 19-byte payload and a 28-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataCustomRxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataCustomRxResponce m = (MessageDownloadDataCustomRxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataCustomRxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.CodePlant = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.Typology = returnValue[12];
                                    // Example: 0x02 and 0x01 at indices 13 and 14 give 0x0102,
                                    // which is 258.
                                    m.ProgressiveType = HexToUInt16(returnValue[13], returnValue[14]);
                                    m.EnableButton = returnValue[15];
                                    m.DelayOutTime = returnValue[16];
                                    // The pairs start at 17, one byte earlier than in the standard
                                    // reply, because CodePlant, Typology and ProgressiveType fill
                                    // 7 bytes where From and To fill 8.
                                    m.OutCode1 = returnValue[17];
                                    m.OutType1 = returnValue[18];
                                    m.OutCode2 = returnValue[19];
                                    m.OutType2 = returnValue[20];
                                    m.OutCode3 = returnValue[21];
                                    m.OutType3 = returnValue[22];
                                    m.OutCode4 = returnValue[23];
                                    m.OutType4 = returnValue[24];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short shape repeats the framing checks and yields only the 0xf1 status.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Reads the same positions as the FindRxXpDataGeneric reply up to index 28, with Frequence
        /// where that reply has DeviceType and no byte at 29. That means EePosition at 8 to 9,
        /// SerialNumber at 10 to 13, SubstituteCode at 14, OutCode bytes at 15 to 18, Counter at 19
        /// to 20 and Name at 21 to 28. The 23-byte payload gives a 32-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataRxFromXpTxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataRxFromXpTxResponce m = (MessageDownloadDataRxFromXpTxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataRxFromXpTxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.EePosition = HexToUInt16(returnValue[8], returnValue[9]);
                                    // Example: 0x00, 0x01, 0x00, 0x00 give 0x00000100, which is
                                    // 256.
                                    m.SerialNumber = HexToUInt32(returnValue[10], returnValue[11], returnValue[12], returnValue[13]);
                                    m.SubstituteCode = returnValue[14];
                                    m.OutCode1 = returnValue[15];
                                    m.OutCode2 = returnValue[16];
                                    m.OutCode3 = returnValue[17];
                                    m.OutCode4 = returnValue[18];
                                    // Example: 0x03 and 0x00 at indices 19 and 20 give 3.
                                    m.Counter = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.Name = HexToUInt64(returnValue[21], returnValue[22], returnValue[23], returnValue[24], returnValue[25], returnValue[26], returnValue[27], returnValue[28]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A short 0xf1 reply carries none of the entry fields.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// The TypeDatas byte at 8 shifts everything one place compared with the download reply:
        /// From at 9 to 12, To at 13 to 16, EnableButton at 17, DelayOutTime at 18 and output pairs
        /// at 19 to 26. That is a 21-byte payload and a 30-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataStandardRxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataStandardRxResponce m = (MessageUploadDataStandardRxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataStandardRxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    m.FromSerialNumber = HexToUInt32(returnValue[9], returnValue[10], returnValue[11], returnValue[12]);
                                    m.ToSerialNumber = HexToUInt32(returnValue[13], returnValue[14], returnValue[15], returnValue[16]);
                                    m.EnableButton = returnValue[17];
                                    m.DelayOutTime = returnValue[18];
                                    // The code of output n is at 19 + 2 × (n − 1) and its type at
                                    // the next index, so output 1 uses 19 and 20 and output 4 uses
                                    // 25 and 26.
                                    m.OutCode1 = returnValue[19];
                                    m.OutType1 = returnValue[20];
                                    m.OutCode2 = returnValue[21];
                                    m.OutType2 = returnValue[22];
                                    m.OutCode3 = returnValue[23];
                                    m.OutType3 = returnValue[24];
                                    m.OutCode4 = returnValue[25];
                                    m.OutType4 = returnValue[26];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Short replies of any length other than 10 get code 6 here.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, TypeDatas at 8, Typology at 9, ProgressiveType at 10 to 11,
        /// EnableButton at 12, DelayOutTime at 13 and output pairs at 14 to 21. That is a 16-byte
        /// payload and a 25-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataCustomRxResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataCustomRxResponce m = (MessageUploadDataCustomRxResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataCustomRxResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.TypeDatas = returnValue[8];
                                    m.Typology = returnValue[9];
                                    // Example: 0x0A and 0x00 at indices 10 and 11 give 10.
                                    m.ProgressiveType = HexToUInt16(returnValue[10], returnValue[11]);
                                    m.EnableButton = returnValue[12];
                                    m.DelayOutTime = returnValue[13];
                                    m.OutCode1 = returnValue[14];
                                    m.OutType1 = returnValue[15];
                                    m.OutCode2 = returnValue[16];
                                    m.OutType2 = returnValue[17];
                                    m.OutCode3 = returnValue[18];
                                    m.OutType3 = returnValue[19];
                                    m.OutCode4 = returnValue[20];
                                    m.OutType4 = returnValue[21];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The 10-byte shape is handled exactly as in the other validators.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Has no Frequence byte: status, SerialNumber at 7 to 10 and SubstituteCode at 11. That is
        /// a 6-byte payload and a 15-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataStandardCardResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataStandardCardResponce m = (MessageDownloadDataStandardCardResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataStandardCardResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // Starts at index 7 because no Frequence byte comes before it.
                                    // Example: 0x39, 0x30, 0x00, 0x00 give 0x3039, which is 12345.
                                    m.SerialNumber = HexToUInt32(returnValue[7], returnValue[8], returnValue[9], returnValue[10]);
                                    m.SubstituteCode = returnValue[11];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // No card fields are read on the short path.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, CodePlant at 7 to 10, SerialNumber at 11 to 14 and SubstituteCode at 15.
        /// That is a 10-byte payload and a 19-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataCustomCardResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataCustomCardResponce m = (MessageDownloadDataCustomCardResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataCustomCardResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    // CodePlant and the serial are both little-endian 32-bit
                                    // values read back to back, CodePlant first.
                                    m.CodePlant = HexToUInt32(returnValue[7], returnValue[8], returnValue[9], returnValue[10]);
                                    // Example: 0x01, 0x00, 0x00, 0x00 at indices 11 to 14 give 1.
                                    m.SerialNumber = HexToUInt32(returnValue[11], returnValue[12], returnValue[13], returnValue[14]);
                                    m.SubstituteCode = returnValue[15];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short path ends with 0xf1 or an error code and leaves CodePlant untouched.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, TypeDatas at 7, SerialNumber at 8 to 11 and SubstituteCode at 12. That
        /// is a 7-byte payload and a 16-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataStandardCardResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataStandardCardResponce m = (MessageUploadDataStandardCardResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataStandardCardResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.TypeDatas = returnValue[7];
                                    // The TypeDatas byte at 7 pushes the serial to 8, one place
                                    // later than in the card download reply.
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.SubstituteCode = returnValue[12];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short reply is checked like all others.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Reads the same positions as the standard card upload reply: status, TypeDatas at 7,
        /// SerialNumber at 8 to 11 and SubstituteCode at 12. No CodePlant is decoded here, unlike
        /// in the custom card download reply. The reply is 16 bytes if the struct is 7 bytes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadDataCustomCardResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadDataCustomCardResponce m = (MessageUploadDataCustomCardResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadDataCustomCardResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.TypeDatas = returnValue[7];
                                    // Example: 0xFF, 0x00, 0x00, 0x00 give 255.
                                    m.SerialNumber = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    m.SubstituteCode = returnValue[12];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The same 10-byte rule and 0xf1 status apply as elsewhere.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, RangeFrom at 8 to 9, RangeTo at 10 to 11, RangePassword at 12
        /// to 15, RangeButtonCode1 to 9 at 16 to 24, EnableButton at 25, PowerSupply at 26 and
        /// ButtonCode1 to 9 at 27 to 35. That is a 30-byte payload and a 39-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadStandardKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadStandardKeyRadioResponce m = (MessageDownloadStandardKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadStandardKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // Example: 0x01 and 0x00 at indices 8 and 9 give 1; RangeTo is
                                    // read the same way from 10 and 11.
                                    m.RangeFrom = HexToUInt16(returnValue[8], returnValue[9]);
                                    m.RangeTo = HexToUInt16(returnValue[10], returnValue[11]);
                                    // RangePassword is a little-endian 32-bit value from 12 to 15
                                    // and is not checked here.
                                    m.RangePassword = HexToUInt32(returnValue[12], returnValue[13], returnValue[14], returnValue[15]);
                                    // The nine range button bytes fill 16 to 24, one per field.
                                    m.RangeButtonCode1 = returnValue[16];
                                    m.RangeButtonCode2 = returnValue[17];
                                    m.RangeButtonCode3 = returnValue[18];
                                    m.RangeButtonCode4 = returnValue[19];
                                    m.RangeButtonCode5 = returnValue[20];
                                    m.RangeButtonCode6 = returnValue[21];
                                    m.RangeButtonCode7 = returnValue[22];
                                    m.RangeButtonCode8 = returnValue[23];
                                    m.RangeButtonCode9 = returnValue[24];
                                    m.EnableButton = returnValue[25];
                                    m.PowerSupply = returnValue[26];
                                    // The second set of nine button bytes starts after
                                    // EnableButton and PowerSupply. Index 35 is the last payload
                                    // byte, so the checksum sits at 36 and 37.
                                    m.ButtonCode1 = returnValue[27];
                                    m.ButtonCode2 = returnValue[28];
                                    m.ButtonCode3 = returnValue[29];
                                    m.ButtonCode4 = returnValue[30];
                                    m.ButtonCode5 = returnValue[31];
                                    m.ButtonCode6 = returnValue[32];
                                    m.ButtonCode7 = returnValue[33];
                                    m.ButtonCode8 = returnValue[34];
                                    m.ButtonCode9 = returnValue[35];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A 10-byte reply is the only short form accepted for further checks.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, CodePlant at 8 to 11 and nine Typology and ProgressiveType
        /// groups at 12 to 38. These are followed by RangeFrom at 39 to 40, RangeTo at 41 to 42,
        /// RangePassword at 43 to 46, RangeButtonCode at 47 to 55, EnableButton at 56, PowerSupply
        /// at 57 and ButtonCode at 58 to 66. That is a 61-byte payload and a 70-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadCustomKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadCustomKeyRadioResponce m = (MessageDownloadCustomKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadCustomKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.CodePlant = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    // Each group is three bytes, a Typology byte then a 16-bit
                                    // ProgressiveType, so group n starts at 12 + 3 × (n − 1): 12,
                                    // 15 and so on up to 36.
                                    m.Typology1 = returnValue[12];
                                    // Example: 0x2C and 0x01 at indices 13 and 14 give 300.
                                    m.ProgressiveType1 = HexToUInt16(returnValue[13], returnValue[14]);
                                    m.Typology2 = returnValue[15];
                                    m.ProgressiveType2 = HexToUInt16(returnValue[16], returnValue[17]);
                                    m.Typology3 = returnValue[18];
                                    m.ProgressiveType3 = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.Typology4 = returnValue[21];
                                    m.ProgressiveType4 = HexToUInt16(returnValue[22], returnValue[23]);
                                    m.Typology5 = returnValue[24];
                                    m.ProgressiveType5 = HexToUInt16(returnValue[25], returnValue[26]);
                                    m.Typology6 = returnValue[27];
                                    m.ProgressiveType6 = HexToUInt16(returnValue[28], returnValue[29]);
                                    m.Typology7 = returnValue[30];
                                    m.ProgressiveType7 = HexToUInt16(returnValue[31], returnValue[32]);
                                    m.Typology8 = returnValue[33];
                                    m.ProgressiveType8 = HexToUInt16(returnValue[34], returnValue[35]);
                                    m.Typology9 = returnValue[36];
                                    m.ProgressiveType9 = HexToUInt16(returnValue[37], returnValue[38]);
                                    // From here on the layout matches the standard key-radio reply
                                    // shifted by 31 bytes: RangeFrom is at 39 here and at 8 there,
                                    // ButtonCode1 at 58 here and at 27 there.
                                    m.RangeFrom = HexToUInt16(returnValue[39], returnValue[40]);
                                    m.RangeTo = HexToUInt16(returnValue[41], returnValue[42]);
                                    m.RangePassword = HexToUInt32(returnValue[43], returnValue[44], returnValue[45], returnValue[46]);
                                    m.RangeButtonCode1 = returnValue[47];
                                    m.RangeButtonCode2 = returnValue[48];
                                    m.RangeButtonCode3 = returnValue[49];
                                    m.RangeButtonCode4 = returnValue[50];
                                    m.RangeButtonCode5 = returnValue[51];
                                    m.RangeButtonCode6 = returnValue[52];
                                    m.RangeButtonCode7 = returnValue[53];
                                    m.RangeButtonCode8 = returnValue[54];
                                    m.RangeButtonCode9 = returnValue[55];
                                    m.EnableButton = returnValue[56];
                                    m.PowerSupply = returnValue[57];
                                    m.ButtonCode1 = returnValue[58];
                                    m.ButtonCode2 = returnValue[59];
                                    m.ButtonCode3 = returnValue[60];
                                    m.ButtonCode4 = returnValue[61];
                                    m.ButtonCode5 = returnValue[62];
                                    m.ButtonCode6 = returnValue[63];
                                    m.ButtonCode7 = returnValue[64];
                                    m.ButtonCode8 = returnValue[65];
                                    // Index 66 closes the payload, so the checksum is at 67 and 68
                                    // and the end byte at 69.
                                    m.ButtonCode9 = returnValue[66];

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short reply carries none of the nine groups or the button codes.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, RangeFrom at 8 to 9, RangeTo at 10 to 11, EnableButton at 12,
        /// PowerSupply at 13, ButtonCode at 14 to 22, CountUserInMemo at 23 to 24 and Counter at 25
        /// to 26. The struct, which also holds CustomStandard and SerialNumber, marshals to 26
        /// bytes, so a matching reply is 35 bytes; no password or range button bytes are read.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadStandardKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadStandardKeyRadioResponce m = (MessageUploadStandardKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadStandardKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.RangeFrom = HexToUInt16(returnValue[8], returnValue[9]);
                                    m.RangeTo = HexToUInt16(returnValue[10], returnValue[11]);
                                    // EnableButton follows RangeTo directly because this reply has
                                    // no password or range button block.
                                    m.EnableButton = returnValue[12];
                                    m.PowerSupply = returnValue[13];
                                    m.ButtonCode1 = returnValue[14];
                                    m.ButtonCode2 = returnValue[15];
                                    m.ButtonCode3 = returnValue[16];
                                    m.ButtonCode4 = returnValue[17];
                                    m.ButtonCode5 = returnValue[18];
                                    m.ButtonCode6 = returnValue[19];
                                    m.ButtonCode7 = returnValue[20];
                                    m.ButtonCode8 = returnValue[21];
                                    m.ButtonCode9 = returnValue[22];
                                    // Example: 0x32 and 0x00 at indices 23 and 24 give 50.
                                    m.CountUserInMemo = HexToUInt16(returnValue[23], returnValue[24]);
                                    m.Counter = HexToUInt16(returnValue[25], returnValue[26]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The same short-reply checks apply as for the other validators.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Laid out like the custom key-radio download reply, but without RangePassword and the
        /// range button bytes, and with CountUserInMemo at 54 to 55 and Counter at 56 to 57 added
        /// at the end. That is a 52-byte payload and a 61-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageUploadCustomKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageUploadCustomKeyRadioResponce m = (MessageUploadCustomKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageUploadCustomKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.CodePlant = HexToUInt32(returnValue[8], returnValue[9], returnValue[10], returnValue[11]);
                                    // The nine groups again start at 12 and step by 3, ending with
                                    // ProgressiveType9 at 37 and 38.
                                    m.Typology1 = returnValue[12];
                                    m.ProgressiveType1 = HexToUInt16(returnValue[13], returnValue[14]);
                                    m.Typology2 = returnValue[15];
                                    m.ProgressiveType2 = HexToUInt16(returnValue[16], returnValue[17]);
                                    m.Typology3 = returnValue[18];
                                    m.ProgressiveType3 = HexToUInt16(returnValue[19], returnValue[20]);
                                    m.Typology4 = returnValue[21];
                                    m.ProgressiveType4 = HexToUInt16(returnValue[22], returnValue[23]);
                                    m.Typology5 = returnValue[24];
                                    m.ProgressiveType5 = HexToUInt16(returnValue[25], returnValue[26]);
                                    m.Typology6 = returnValue[27];
                                    m.ProgressiveType6 = HexToUInt16(returnValue[28], returnValue[29]);
                                    m.Typology7 = returnValue[30];
                                    m.ProgressiveType7 = HexToUInt16(returnValue[31], returnValue[32]);
                                    m.Typology8 = returnValue[33];
                                    m.ProgressiveType8 = HexToUInt16(returnValue[34], returnValue[35]);
                                    m.Typology9 = returnValue[36];
                                    m.ProgressiveType9 = HexToUInt16(returnValue[37], returnValue[38]);
                                    m.RangeFrom = HexToUInt16(returnValue[39], returnValue[40]);
                                    m.RangeTo = HexToUInt16(returnValue[41], returnValue[42]);
                                    // EnableButton follows RangeTo directly at 43 because this
                                    // reply has no password or range button bytes.
                                    m.EnableButton = returnValue[43];
                                    m.PowerSupply = returnValue[44];
                                    m.ButtonCode1 = returnValue[45];
                                    m.ButtonCode2 = returnValue[46];
                                    m.ButtonCode3 = returnValue[47];
                                    m.ButtonCode4 = returnValue[48];
                                    m.ButtonCode5 = returnValue[49];
                                    m.ButtonCode6 = returnValue[50];
                                    m.ButtonCode7 = returnValue[51];
                                    m.ButtonCode8 = returnValue[52];
                                    m.ButtonCode9 = returnValue[53];
                                    // These match the standard upload reply shifted by 31 bytes:
                                    // CountUserInMemo is at 54 here and at 23 there. Example: 0x00
                                    // and 0x01 give 256.
                                    m.CountUserInMemo = HexToUInt16(returnValue[54], returnValue[55]);
                                    m.Counter = HexToUInt16(returnValue[56], returnValue[57]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // Only the 0xf1 status is reported from a short reply.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, UserId at 8 to 9, Password at 10 to 13, EnableButton1 to 9 at
        /// 14 to 22 and Name at 23 to 30. That is a 25-byte payload and a 34-byte reply, the same
        /// positions as the FindKeyRadioGeneric reply with Frequence in place of DeviceType.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataStandardKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataStandardKeyRadioResponce m = (MessageDownloadDataStandardKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataStandardKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // Example: 0x07 and 0x00 give UserId 7.
                                    m.UserId = HexToUInt16(returnValue[8], returnValue[9]);
                                    m.Password = HexToUInt32(returnValue[10], returnValue[11], returnValue[12], returnValue[13]);
                                    m.EnableButton1 = returnValue[14];
                                    m.EnableButton2 = returnValue[15];
                                    m.EnableButton3 = returnValue[16];
                                    m.EnableButton4 = returnValue[17];
                                    m.EnableButton5 = returnValue[18];
                                    m.EnableButton6 = returnValue[19];
                                    m.EnableButton7 = returnValue[20];
                                    m.EnableButton8 = returnValue[21];
                                    m.EnableButton9 = returnValue[22];
                                    // The eight Name bytes are packed little-endian, index 23
                                    // lowest.
                                    m.Name = HexToUInt64(returnValue[23], returnValue[24], returnValue[25], returnValue[26], returnValue[27], returnValue[28], returnValue[29], returnValue[30]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // The short path decodes none of the user fields.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Reads exactly the positions of the standard variant above. The two differ only in the
        /// struct type that is cast to and written back, and in structSize if the two structs
        /// marshal to different sizes.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageDownloadDataCustomKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageDownloadDataCustomKeyRadioResponce m = (MessageDownloadDataCustomKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageDownloadDataCustomKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    m.UserId = HexToUInt16(returnValue[8], returnValue[9]);
                                    // The Password is read from 10 to 13, low byte first, exactly
                                    // as in the standard variant.
                                    m.Password = HexToUInt32(returnValue[10], returnValue[11], returnValue[12], returnValue[13]);
                                    m.EnableButton1 = returnValue[14];
                                    m.EnableButton2 = returnValue[15];
                                    m.EnableButton3 = returnValue[16];
                                    m.EnableButton4 = returnValue[17];
                                    m.EnableButton5 = returnValue[18];
                                    m.EnableButton6 = returnValue[19];
                                    m.EnableButton7 = returnValue[20];
                                    m.EnableButton8 = returnValue[21];
                                    m.EnableButton9 = returnValue[22];
                                    m.Name = HexToUInt64(returnValue[23], returnValue[24], returnValue[25], returnValue[26], returnValue[27], returnValue[28], returnValue[29], returnValue[30]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A 10-byte reply is handled as in every other validator.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }

        /// <summary>
        /// Decodes status, Frequence, RangeFrom at 8 to 9 and RangeTo at 10 to 11. That is a 6-byte
        /// payload and a 15-byte reply.
        /// </summary>
        static private RollerMessageWithCodeError ValidateMessageCheckRangeKeyRadioResponce(RollerMessage responce, byte[] returnValue)
        {

            RollerMessageWithCodeError messageWithError = new RollerMessageWithCodeError();
            MessageCheckRangeKeyRadioResponce m = (MessageCheckRangeKeyRadioResponce)responce.Data;
            int structSize = Roller.LenghtBaseMsg + Marshal.SizeOf(typeof(MessageCheckRangeKeyRadioResponce));

            if (returnValue.Length == structSize)
            {
                if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                {
                    if (responce.SourceAddress == returnValue[1] + returnValue[2])
                    {
                        if (responce.DestAddress == returnValue[3] + returnValue[4])
                        {
                            if (ValidateCrc(returnValue, returnValue[5], 6))
                            {
                                if (returnValue[6] == Roller.SuccessCode)
                                {
                                    m.Success = returnValue[6];
                                    m.Frequence = returnValue[7];
                                    // Example: 0x01 and 0x00 give RangeFrom 1, and 0xE8 and 0x03
                                    // at 10 and 11 give RangeTo 1000; nothing checks that From is
                                    // not above To.
                                    m.RangeFrom = HexToUInt16(returnValue[8], returnValue[9]);
                                    m.RangeTo = HexToUInt16(returnValue[10], returnValue[11]);

                                    responce.Data = m;

                                    messageWithError.message = responce;
                                    messageWithError.error = 0;
                                    return messageWithError;
                                }
                                else
                                    // Negative responce by hardware
                                    messageWithError.error = 1;
                            }
                            else
                                // CRC Invalid
                                messageWithError.error = 2;
                        }
                        else
                            // Destination Address Invalid
                            messageWithError.error = 3;
                    }
                    else
                        // Source Address Invalid
                        messageWithError.error = 4;
                }
                else
                    // Command Invalid
                    messageWithError.error = 5;
            }
            else if (returnValue.Length < structSize)
            {
                // A short 0xf1 reply leaves both range ends as the template had them.
                if (returnValue.Length == 0x0a)
                {
                    if (responce.StartMessage == returnValue[0] && responce.EndMessage == returnValue[returnValue.Length - 1])
                    {
                        if (responce.SourceAddress == returnValue[1] + returnValue[2])
                        {
                            if (responce.DestAddress == returnValue[3] + returnValue[4])
                            {
                                if (ValidateCrc(returnValue, returnValue[5], 6))
                                {
                                    if (returnValue[6] == Roller.FailCode)
                                    {
                                        messageWithError.message = responce;
                                        messageWithError.error = Roller.FailCode;
                                        return messageWithError;
                                    }
                                    else
                                        // Negative responce by hardware
                                        messageWithError.error = 1;
                                }
                                else
                                    // CRC Invalid
                                    messageWithError.error = 2;
                            }
                            else
                                // Destination Address Invalid
                                messageWithError.error = 3;
                        }
                        else
                            // Source Address Invalid
                            messageWithError.error = 4;
                    }
                    else
                        // Command Invalid
                        messageWithError.error = 5;
                }
                else
                    // Lenght Response Invalid
                    messageWithError.error = 6;
            }
            else
            {
                // Responce not valid
                messageWithError.error = 6;
            }
            return messageWithError;
        }
        #endregion

        #region Check Sum Calculce

        /// <summary>
        /// Recomputes the payload checksum and compares it with the two bytes that follow the
        /// payload. The payload starts at startIndex and is lenghtMessage bytes long. The stored
        /// checksum is taken from index startIndex + lenghtMessage as the low-order byte and from
        /// the next index as the high-order byte. Example with startIndex 6 and length 3: bytes 9
        /// and 10 holding 0x34 and 0x12 give 0x1234, and the result is true only when
        /// RollerMessage.CreateCrc returns 0x1234.
        /// </summary>
        static bool ValidateCrc(byte[] returnValue, byte lenghtMessage, int startIndex)
        {
            // A length byte that points past the reply leaves no checksum to compare.
            if (startIndex + lenghtMessage + 1 >= returnValue.Length)
            {
                return false;
            }

            // ToString("X2") always yields two hex digits, so the joined string below has four
            // digits and always fits a ushort.
            string crcLow = returnValue[startIndex + lenghtMessage].ToString("X2");
            string crcHigh = returnValue[startIndex + lenghtMessage + 1].ToString("X2");

            // Putting the later byte first in the string makes the byte at the higher index the
            // high-order half of the value.
            string crcHex = crcHigh + crcLow;

            ushort crcReceived = UInt16.Parse(crcHex, System.Globalization.NumberStyles.HexNumber);

            // The third argument is the index just past the payload; for a request the payload
            // starts at 0, so the same position equals data.Length there.
            ushort crcComputed = RollerMessage.CreateCrc(returnValue, startIndex, startIndex + lenghtMessage);

            // A mismatch returns false, which every validator turns into code 2.
            if (crcReceived == crcComputed)
            {
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Trasformation function

        /// <summary>
        /// Trasform a byte array in any struct defined as param
        /// </summary>
        /// <param name="rawdatas">The datas to trasform</param>
        /// <param name="anytype">The type of an object to returns</param>
        /// <returns>An object of type parameter</returns>
        /// <example>
        /// AnyMessageFromByteArray(returnvalue,typeof(AirPRMEEprom)) as AirPRMEEprom;
        /// </example>
        public static object ByteArrayToAnyMessage(byte[] rawdatas, System.Type anytype)
        {
            // The marshalled size of the target type is the number of bytes read; any extra bytes
            // at the end of rawdatas are ignored.
            int rawsize = Marshal.SizeOf(anytype);
            // A short array returns null instead of throwing, so callers must handle a null
            // result.
            if (rawsize > rawdatas.Length)
                return null;
            // Pinning keeps the garbage collector from moving the array while its address is used
            // by PtrToStructure.
            System.Runtime.InteropServices.GCHandle handle =
                System.Runtime.InteropServices.GCHandle.Alloc(rawdatas, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr buffer = handle.AddrOfPinnedObject();
            // The fields are copied out of the array into a new object, so the returned object
            // does not share storage with rawdatas.
            object retobj = System.Runtime.InteropServices.Marshal.PtrToStructure(buffer, anytype);
            // The pin is released once the copy exists; buffer must not be used after this line.
            handle.Free();
            return retobj;
        }

        /// <summary>
        /// Trasform a struct in a byte array
        /// </summary>
        /// <param name="anything">Trasform a object in a byte array</param>
        /// <returns>Return the trasformed object</returns>
        public static byte[] AnyMessageToByteArray(object anything)
        {
            // The size comes from the object's runtime type, so the array is exactly as long as
            // that type's unmanaged layout, including any padding the layout adds.
            int rawsize = Marshal.SizeOf(anything);
            byte[] rawdatas = new byte[rawsize];
            // The array is pinned so that StructureToPtr can write into it through a fixed
            // address.
            System.Runtime.InteropServices.GCHandle handle =
                System.Runtime.InteropServices.GCHandle.Alloc(rawdatas,
                System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr buffer = handle.AddrOfPinnedObject();
            // Passing false means nothing old at the destination is freed first, which suits a
            // newly allocated array.
            System.Runtime.InteropServices.Marshal.StructureToPtr(anything, buffer, false);
            // The bytes are already in the managed array, so the pin can be released before it is
            // returned.
            handle.Free();
            return rawdatas;
        }

        /// <summary>
        /// Combines four bytes little-endian, byte1 lowest and byte4 highest, by building an
        /// eight-digit hex string and parsing it. Example: 0x78, 0x56, 0x34, 0x12 give "12345678",
        /// which is 0x12345678 or 305419896. Each byte formats to exactly two digits, so the parse
        /// never overflows.
        /// </summary>
        static uint HexToUInt32(byte byte1, byte byte2, byte byte3, byte byte4)
        {
            string hex = byte4.ToString("X2") + byte3.ToString("X2") + byte2.ToString("X2") + byte1.ToString("X2");
            return UInt32.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Combines two bytes with byte1 as the low byte. Example: 0x02, 0x00 give "0002", which is
        /// 2, while 0x00, 0x02 give "0200", which is 512; this order is what the 16-bit address
        /// comparisons rely on.
        /// </summary>
        static ushort HexToUInt16(byte byte1, byte byte2)
        {
            string hex = byte2.ToString("X2") + byte1.ToString("X2");
            return UInt16.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Applies the same little-endian rule over eight bytes: byte1 becomes bits 0 to 7 and byte8
        /// bits 56 to 63. Example: 0x01 followed by seven zero bytes gives 1, while seven zero
        /// bytes followed by 0x01 give 0x0100000000000000.
        /// </summary>
        static ulong HexToUInt64(byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8)
        {
            string hex = byte8.ToString("X2") + byte7.ToString("X2") + byte6.ToString("X2") + byte5.ToString("X2") + byte4.ToString("X2") + byte3.ToString("X2") + byte2.ToString("X2") + byte1.ToString("X2");
            return UInt64.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }
        #endregion


    }
}

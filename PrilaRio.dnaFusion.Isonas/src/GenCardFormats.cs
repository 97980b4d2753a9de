/*
 * Encodes card and facility numbers into card bit patterns and decodes them back, for formats read
 * from the ExtCardFormats table. Each row becomes a CardEncoder built from mask strings read right
 * to left, where each character stands for one bit. In the card mask, 'C' marks card bits, 'F'
 * facility bits, and '1' or '0' fixed bits. In the parity masks, 'E' or 'O' marks the parity bit
 * and 'P' marks the bits it covers. Encode places the fields, forces the fixed bits, then sets the
 * parity bits; Decode extracts the fields and checks parity. FormatId picks the format used by the
 * Isonas wrappers, and 0 means numbers pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PrilaRio.dnaFusion.EFData;

namespace PrilaRio.dnaFusion.Isonas
{
    public static class GenCardFormats
    {
        /// <summary>
        /// Keyed by the row's CredentialType. A duplicate key makes Add throw, and LoadFormats'
        /// catch then reports it and skips the remaining rows.
        /// </summary>
        private static readonly Dictionary<uint, CardEncoder> Encoders;
        /// <summary>
        /// Zero by default, which makes EncodeIsonasCard and DecodeIsonasCard pass values through.
        /// </summary>
        private static uint _formatId;

        public static uint FormatId
        {
            get { return _formatId; }
            set { _formatId = value; }
        }

        /// <summary>
        ///     Encodes the card number.
        /// </summary>
        /// <param name="keyNumber">The key number.</param>
        /// <param name="facilityCode">The facility code.</param>
        /// <param name="suppressEncoding">if set to <c>true</c> [suppress encoding].</param>
        /// <returns></returns>
        public static ulong EncodeIsonasCard(ulong keyNumber, ulong facilityCode, bool suppressEncoding = true)
        {
            // suppressEncoding defaults to true, so callers must pass false to encode at all. An
            // unknown format also returns keyNumber unchanged.
            if (_formatId == 0 || suppressEncoding)
            {
                return keyNumber;
            }

            ulong retVal;
            return EncodeCard(_formatId, facilityCode, keyNumber, out retVal) ? retVal : keyNumber;
        }

        /// <summary>
        ///     Decodes the Card Number
        /// </summary>
        /// <param name="cardData">The card data.</param>
        /// <param name="cardNumber">The card number.</param>
        /// <param name="facilityCode">The facility code.</param>
        /// <param name="suppressEncoding">if set to <c>true</c> [suppress encoding].</param>
        /// <returns></returns>
        public static bool DecodeIsonasCard(ulong cardData, out ulong cardNumber, out ulong facilityCode, bool suppressEncoding = true)
        {
            // Pass-through reports success with facility code 0.
            if (_formatId == 0 || suppressEncoding)
            {
                cardNumber = cardData;
                facilityCode = 0;
                return true;
            }
            return DecodeCard(_formatId, cardData, out facilityCode, out cardNumber);
        }

        /// <summary>
        /// Comparison for sorting: null sorts before everything else. Other cards compare by their
        /// encoded value, with encoding forced on, so the order follows the full bit pattern,
        /// facility bits included.
        /// </summary>
        public static int EncodedCardSort(CardInfo x, CardInfo y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }

            if (y == null)
            {
                return 1;
            }

            var xx = EncodeIsonasCard((ulong)x.Number, (ulong)x.FacilityCode, false);
            var yy = EncodeIsonasCard((ulong)y.Number, (ulong)y.FacilityCode, false);
            return xx.CompareTo(yy);
        }

        /// <summary>
        /// Runs once on first use of the class. If the database load fails, the dictionary stays
        /// empty and every EncodeCard or DecodeCard returns false.
        /// </summary>
        static GenCardFormats()
        {
            Encoders = new Dictionary<uint, CardEncoder>();
            _formatId = 0;
            LoadFormats();
        }

        /// <summary>
        /// Can be called again to reload; the dictionary is cleared first so no stale formats
        /// remain.
        /// </summary>
        public static void LoadFormats()
        {
            if (Encoders.Count > 0)
            {
                Encoders.Clear();
            }
            try
            {
                using (var dc = DNAFusion.DbContext())
                {
                    foreach (var extCardFormat in dc.ExtCardFormats)
                    {
                        var credentialFormat = (uint)extCardFormat.CredentialType;
                        // Only a stored value of 1 counts as true.
                        var reverseBytes = extCardFormat.ReverseBytes == 1 ? true : false;
                        var reverseBits = extCardFormat.ReverseBits == 1 ? true : false;
                        Encoders.Add(credentialFormat, new CardEncoder(extCardFormat.CardMask, extCardFormat.ParityMask1, extCardFormat.ParityMask2, extCardFormat.ParityMask3, reverseBytes, reverseBits));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception loading Card Formats: " + ex.Message);
            }
        }



        /// <summary>
        /// Returns false, with encodedCard 0, when no encoder exists for the format.
        /// </summary>
        public static bool EncodeCard(uint credentialFormat, ulong facCode, ulong cardNo, out ulong encodedCard)
        {
            var cardEncoded = false;

            encodedCard = 0;
            CardEncoder encoder;

            if (Encoders.TryGetValue(credentialFormat, out encoder))
            {
                encodedCard = encoder.Encode(cardNo, facCode);
                cardEncoded = true;
            }
            return cardEncoded;
        }

        /// <summary>
        /// Same lookup as EncodeCard, but the result is text from CardEncoder.EncodeHex; it is an
        /// empty string when the format is unknown.
        /// </summary>
        public static bool EncodeCardHex(uint credentialFormat, ulong facCode, ulong cardNo, out string encodedCard)
        {
            var cardEncoded = false;
            encodedCard = "";

            CardEncoder encoder;
            if (Encoders.TryGetValue(credentialFormat, out encoder))
            {
                encodedCard = encoder.EncodeHex(cardNo, facCode);
                cardEncoded = true;
            }
            return cardEncoded;
        }

        /// <summary>
        /// Produces the left-aligned, 'F'-padded 32-character form built by CardTo16Bytes, sized
        /// from the encoder's mask length.
        /// </summary>
        public static bool EncodeCardHexEngage(uint credentialFormat, ulong facCode, ulong cardNo, out string encodedCardWithPads)
        {
            var cardEncoded = false;
            encodedCardWithPads = "";

            CardEncoder encoder;
            if (Encoders.TryGetValue(credentialFormat, out encoder))
            {
                encodedCardWithPads = CardTo16Bytes(encoder.Encode(cardNo, facCode), (int)encoder.BitLength);
                cardEncoded = true;
            }
            return cardEncoded;
        }

        /// <summary>
        /// Returns false both for an unknown format and for a parity failure. On a parity failure
        /// cardNo and facCode are still filled in.
        /// </summary>
        public static bool DecodeCard(uint credentialFormat, ulong encodedCard, out ulong facCode, out ulong cardNo)
        {
            var decoded = false;
            facCode = 0;
            cardNo = 0;

            CardEncoder encoder;
            if (Encoders.TryGetValue(credentialFormat, out encoder))
            {
                decoded = encoder.Decode(encodedCard, ref cardNo, ref facCode);
            }
            return decoded;
        }

        /// <summary>
        /// Left-aligns the card bits in the next width of 32, 40, 48 or 64 bits, formats it as
        /// uppercase hex, and pads with 'F' to 32 characters. Example: bitSize 26 and cardNum 1
        /// give shift 6, then 0x40, then "00000040" followed by 24 'F's.
        /// </summary>
        public static string CardTo16Bytes(ulong cardNum, int bitSize)
        {
            var format = "";
            var shift = 0;
            if (bitSize <= 32)
            {
                shift = (32 - bitSize);
                format = "{0:X8}";
            }
            else if (bitSize <= 40)
            {
                shift = (40 - bitSize);
                format = "{0:X10}";
            }
            else if (bitSize <= 48)
            {
                shift = (48 - bitSize);
                format = "{0:X12}";
            }
            else
            {
                // Masks longer than 64 bits get no shift.
                shift = Math.Max(0, 64 - bitSize);
                format = "{0:X16}";
            }

            var pceNum = cardNum << shift;
            var pce = string.Format(format, pceNum);

            pce += new string('F', 32 - pce.Length);

            return pce;
        }
    }

    /// <summary>
    /// One card format: field masks and shifts, fixed bits and up to three parity rules, all
    /// derived from the mask strings passed to the constructor.
    /// </summary>
    internal class CardEncoder
    {
        private ulong _cardMask;
        private int _cardShift;
        private ulong _facCodeMask;
        private int _facCodeShift;
        /// <summary>
        /// Each '0' in the mask clears its bit, so the AND in Encode leaves every other bit
        /// untouched.
        /// </summary>
        private ulong _fixedOffBits = 0xFFFFFFFFFFFFFFFF;   // fixedOffBits is initialized to max value
        private ulong _fixedOnBits;
        private readonly List<ParityInfo> _parityRules;
        /// <summary>
        /// Number of characters in the card mask, counting unrecognised ones. This is the format's
        /// bit length.
        /// </summary>
        private uint _totalBits;

        /// <summary>
        /// Initializes a new instance of the <see cref="CardEncoder"/> class.
        /// </summary>
        /// <param name="cardMask">The card mask.</param>
        /// <param name="parityMask1">The parity mask1.</param>
        /// <param name="parityMask2">The parity mask2.</param>
        /// <param name="parityMask3">The parity mask3.</param>
        /// <param name="reverseBytes">if set to <c>true</c> [reverse bytes].</param>
        /// <param name="reverseBits">if set to <c>true</c> [reverse bits].</param>
        public CardEncoder(string cardMask, string parityMask1, string parityMask2, string parityMask3, bool reverseBytes = false, bool reverseBits = false)
        {
            _parityRules = new List<ParityInfo>();
            ReverseBytes = reverseBytes;
            RevBits = reverseBits;
            SetupEncoder(cardMask, parityMask1, parityMask2, parityMask3);
        }

        internal uint BitLength
        {
            get { return _totalBits; }
        }
        public bool ReverseBytes { get; set; }
        public bool RevBits { get; set; }

        /// <summary>
        /// Counts the set bits among the low numBits bits. Example: CountBits(64, 0b1011) is 3.
        /// </summary>
        internal static uint CountBits(ulong numBits, ulong bitsToCount)
        {
            ulong index;
            uint bitsSet = 0;

            if (bitsToCount > 0)
            {
                for (index = 0; index < numBits; index++)
                {
                    if ((bitsToCount & 1) == 1)
                    {
                        bitsSet++;
                    }
                    bitsToCount >>= 1;
                }
            }

            return (bitsSet);
        }

        internal void SetupEncoder(string cardMask, string parityMask1, string parityMask2, string parityMask3)
        {
            if (!String.IsNullOrEmpty(cardMask))
            {
                ParseCardMask(cardMask);
            }

            if (!String.IsNullOrEmpty(parityMask1))
            {
                ParseParityMask(parityMask1);
            }

            if (!String.IsNullOrEmpty(parityMask2))
            {
                ParseParityMask(parityMask2);
            }

            if (!String.IsNullOrEmpty(parityMask3))
            {
                ParseParityMask(parityMask3);
            }
        }

        /// <summary>
        /// The mask is read reversed, so its last character is bit 0. Each field's shift is the
        /// position of its lowest bit. Example: "1FFCC0" clears bit 0 and gives card mask 0b110
        /// with shift 1, facility mask 0b11000 with shift 3, fixed-on bit 5, and 6 total bits.
        /// </summary>
        private void ParseCardMask(string cardMaskStr)
        {
            var loopCount = 0;

            foreach (var charKey in cardMaskStr.Reverse())
            {
                switch (charKey)
                {
                    case 'C':
                        if (_cardMask == 0)
                        {
                            _cardShift = loopCount;
                        }
                        _cardMask |= (ulong)1 << loopCount;
                        break;
                    case 'F':
                        if (_facCodeMask == 0)
                        {
                            _facCodeShift = loopCount;
                        }
                        _facCodeMask |= (ulong)1 << loopCount;
                        break;
                    case '1':
                        _fixedOnBits |= (ulong)1 << loopCount;
                        break;
                    case '0':
                        _fixedOffBits &= ~((ulong)1 << loopCount);
                        break;
                    default:
                        break;
                }
                loopCount += 1;
            }
            _totalBits = (uint)loopCount;
        }

        /// <summary>
        /// The position of the first 'E' or 'O' from the right fixes the parity bit, but the parity
        /// type comes from the last such letter seen. A mask with no 'E' or 'O' gives ParityBit 0
        /// and even parity. Example: "EPPP" gives covered mask 0b0111, parity bit 0b1000, even.
        /// </summary>
        private void ParseParityMask(string parityMaskStr)
        {
            var loopCount = 0;
            ulong mask = 0;
            ulong pBit = 0;
            var pType = Parity.Even;

            foreach (var charKey in parityMaskStr.Reverse())
            {
                switch (charKey)
                {
                    case 'E':
                    case 'O':
                        if (pBit == 0)
                        {
                            if (loopCount > 0)
                            {
                                pBit = (ulong)1 << loopCount;
                            }
                            else
                            {
                                pBit = (ulong)1;
                            }
                        }
                        pType = ((charKey == 'E') ? Parity.Even : Parity.Odd);
                        break;
                    case 'P':
                        mask |= (ulong)1 << loopCount;
                        break;
                    default:
                        break;
                }
                loopCount += 1;
            }
            _parityRules.Add(new ParityInfo(pBit, mask, pType));
        }

        /// <summary>
        /// Card and facility numbers are shifted into place without masking to their field widths,
        /// so a value wider than its field sets bits beyond it.
        /// </summary>
        public ulong Encode(ulong cardNumber, ulong facilityCode)
        {
            ulong retVal = 0;

            if (_cardMask > 0)
            {
                if (_cardShift > 0)
                {
                    retVal |= (cardNumber << _cardShift);
                }
                else
                {
                    retVal |= cardNumber;
                }
            }

            if (_facCodeMask > 0)
            {
                if (_facCodeShift > 0)
                {
                    retVal |= (facilityCode << _facCodeShift);
                }
                else
                {
                    retVal |= facilityCode;
                }
            }

            // Fixed bits are applied after the fields, so they override any field bits in the same
            // positions.
            retVal |= _fixedOnBits;
            retVal &= _fixedOffBits;

            // Rules run in the order mask1, mask2, mask3, so a later rule's count includes any
            // earlier parity bit it covers. Even example: covered bits 0b0111 all set gives a
            // count of 3, which is odd, so the parity bit is set and the total becomes 4 ones.
            foreach (var par in _parityRules)
            {
                var bitcount = CountBits(64, (retVal & par.ParityMask));
                switch (par.ParityType)
                {
                    case Parity.Even:
                        if ((bitcount & 0x01) == 0x01)
                        {
                            retVal |= par.ParityBit;
                        }
                        break;
                    case Parity.Odd:
                        if ((bitcount & 0x01) == 0x00)
                        {
                            retVal |= par.ParityBit;
                        }
                        break;
                    default:
                        break;
                }
            }

            return retVal;
        }

        public string EncodeHex(ulong cardNumber, ulong facilityCode)
        {
            var encoded = Encode(cardNumber, facilityCode);

            // Any 65-bit format is rendered as "01" followed by 16 lowercase hex digits, and the
            // reversal options are ignored.
            if (_totalBits == 65) //65 bit format
                return "01" + encoded.ToString("x16");
            // On a little-endian machine this reverses the byte order of the low _totalBits/8
            // bytes; a partial byte is dropped by the integer division. Example: 32 bits with
            // 0x11223344 gives 0x44332211.
            if (ReverseBytes)
            {
                var cardArray = BitConverter.GetBytes(encoded).ToArray().Reverse().ToArray();
                var byteProd = new byte[8];
                var cardLen = (_totalBits / 8);
                var byteShift = 8 - cardLen;
                Array.Copy(cardArray, byteShift, byteProd, 0, cardLen);
                encoded = (ulong)BitConverter.ToInt64(byteProd, 0);
            }
            else if (RevBits)
            {
                encoded = ReverseBits(encoded, _totalBits);
            }
            // At least 12 lowercase hex digits; longer values print in full.
            string retVal = encoded.ToString("x12");

            return retVal;
        }
        /// <summary>
        /// Reverses the bits.
        /// </summary>
        /// <param name="cardNum">The card number.</param>
        /// <param name="noOfBits">The number of bits.</param>
        /// <returns></returns>
        public ulong ReverseBits(ulong cardNum, uint noOfBits)
        {
            var startBit = (int)(noOfBits - 1);
            var lsb = 0;
            ulong reverse = 0;

            while (startBit >= 0)
            {
                ulong pMask = ((ulong)1 << startBit);
                reverse |= ((cardNum & pMask) >> startBit << lsb);
                startBit--;
                lsb++;
            }
            return reverse;
        }

        /// <summary>
        /// Each field is masked, then shifted down by its lowest bit. For each rule, the set bits
        /// under the covered mask plus the parity bit are counted, and the low bit of that count
        /// must equal the numeric value of ParityType. Any failing rule makes the result false, but
        /// the fields are still returned.
        /// </summary>
        public bool Decode(ulong cardData, ref ulong cardNumber, ref ulong facilityCode)
        {
            var decoded = true;

            cardNumber = (cardData & _cardMask);

            if (_cardShift > 0)
            {
                cardNumber = (cardNumber >> _cardShift);
            }

            facilityCode = (cardData & _facCodeMask);

            if (_facCodeShift > 0)
            {
                facilityCode = (facilityCode >> _facCodeShift);
            }

            foreach (var par in _parityRules)
            {
                var bitcount = CountBits(64, ((cardData & par.ParityMask) | (cardData & par.ParityBit)));

                if ((bitcount & 0x01) != (uint)par.ParityType)
                {
                    decoded = false;
                }
            }

            return decoded;
        }

        /// <summary>
        /// Same extraction and parity check as the numeric overload, after parsing the text as hex.
        /// Text that is not valid hex makes ulong.Parse throw.
        /// </summary>
        public bool Decode(string hexString, ref ulong cardNumber, ref ulong facilityCode)
        {
            var decoded = true;

            if (hexString.Length > 16)
            {
                // Strings over 16 characters keep only the last 16 hex digits before parsing.
                hexString = hexString.Substring(hexString.Length - 16);  //added to deal with 65 bit format
            }
            var cardData = ulong.Parse(hexString, NumberStyles.HexNumber);

            cardNumber = (cardData & _cardMask);

            if (_cardShift > 0)
            {
                cardNumber = (cardNumber >> _cardShift);
            }

            facilityCode = (cardData & _facCodeMask);

            if (_facCodeShift > 0)
            {
                facilityCode = (facilityCode >> _facCodeShift);
            }

            foreach (var par in _parityRules)
            {
                var bitcount = CountBits(64, ((cardData & par.ParityMask) | (cardData & par.ParityBit)));

                if ((bitcount & 0x01) != (uint)par.ParityType)
                {
                    decoded = false;
                }
            }

            return decoded;
        }

        /// <summary>
        /// One parity rule: ParityBit is a single-bit mask, or 0 when the mask has no 'E' or 'O'.
        /// ParityMask holds the covered bits.
        /// </summary>
        private struct ParityInfo
        {
            public readonly ulong ParityBit;
            public readonly ulong ParityMask;
            public readonly Parity ParityType;

            public ParityInfo(ulong parityBit, ulong parityMask, Parity parityType)
            {
                ParityBit = parityBit;
                ParityMask = parityMask;
                ParityType = parityType;
            }
        }
    }
}

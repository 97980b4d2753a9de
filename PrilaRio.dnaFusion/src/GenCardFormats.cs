/*
 * Turns card and facility numbers into encoded credential values, using bit layouts read from the
 * ExtCardFormats table. The static constructor loads one CardEncoder per credential type into a
 * shared dictionary, and the public methods look a type up there, returning false when it is
 * absent. Each CardEncoder parses a mask string into fixed bits, card and facility fields, and
 * parity rules. Encode places the numbers, forces the fixed bits and sets the parity bits; Decode
 * reverses the field placement from hex text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion {
    public static class GenCardFormats {
        private static readonly Dictionary<uint, CardEncoder> Encoders;

        /// <summary>
        /// The credential type whose encoding the Isonas readers' cards get; 0 for none.
        /// </summary>
        public static uint FormatId { get; set; }

        /// <summary>
        /// Encodes an Isonas card number in the FormatId format.
        /// </summary>
        public static ulong EncodeIsonasCard(ulong keyNumber, ulong facilityCode, bool suppressEncoding = true) {
            // suppressEncoding defaults to true, so a value is encoded only when the caller passes
            // false and FormatId is non-zero; otherwise the key number comes back unchanged.
            if (FormatId == 0 || suppressEncoding) {
                return keyNumber;
            }

            // When FormatId names no loaded encoder, the raw key number is returned rather than 0.
            return EncodeCard(FormatId, facilityCode, keyNumber, out ulong encoded) ? encoded : keyNumber;
        }

        /// <summary>
        /// Runs once before the class is first used, so formats load on first access; a load
        /// failure is only printed and leaves the dictionary empty or partly filled.
        /// </summary>
        static GenCardFormats() {
            Encoders = new Dictionary<uint, CardEncoder>();
            LoadFormats();
        }

        public static void LoadFormats() {
            if (Encoders.Count > 0) {
                Encoders.Clear();
            }

            try {
                using (DnaFusionModel dc = DNAFusion.DbContext()) {
                    foreach (ExtCardFormat extCardFormat in dc.ExtCardFormats) {
                        uint cardLen = (uint) extCardFormat.CredentialType;
                        bool revBytes = extCardFormat.ReverseBytes == 1;
                        bool revBits = extCardFormat.ReverseBits == 1;
                        // Add throws on a repeated CredentialType, and the catch below then ends
                        // the load, keeping the rows added so far and skipping the rest.
                        Encoders.Add(cardLen, new CardEncoder(extCardFormat.CardMask, extCardFormat.ParityMask1, extCardFormat.ParityMask2, extCardFormat.ParityMask3,
                            extCardFormat.ParityMask4, extCardFormat.ParityMask5, extCardFormat.ParityMask6, revBytes, revBits));
                    }
                }
            }
            catch (Exception EX) {
                Console.WriteLine("Exception loading Card Formats: " + EX.Message);
            }
        }

        /// <summary>
        /// On a missing credential type, the out value is 0 and the result is false, so callers
        /// must check the return value.
        /// </summary>
        public static bool EncodeCard(uint credentialFormat, ulong facCode, ulong cardNo, out ulong encodedCard) {
            bool retValue = false;
            encodedCard = 0UL;

            if (Encoders.TryGetValue(credentialFormat, out CardEncoder e)) {
                encodedCard = e.Encode(cardNo, facCode);
                retValue = true;
            }

            return retValue;
        }

        public static bool EncodeCardHex(uint credentialFormat, ulong facCode, ulong cardNo, out string encodedCard) {
            bool retValue = false;
            encodedCard = "";

            if (Encoders.TryGetValue(credentialFormat, out CardEncoder e)) {
                encodedCard = e.EncodeHex(cardNo, facCode);
                retValue = true;
            }

            return retValue;
        }

        /// <summary>
        /// Uses the plain Encode value, without EncodeHex's reversals, and left-aligns and pads it
        /// with CardTo16Bytes according to the format's bit length.
        /// </summary>
        public static bool EncodeCardHexEngage(uint credentialFormat, ulong facCode, ulong cardNo, out string encodedCardWithPads, bool verboseLogging = false) {
            bool retValue = false;
            encodedCardWithPads = "";

            if (Encoders.TryGetValue(credentialFormat, out CardEncoder e)) {
                ulong encWithoutPads = e.Encode(cardNo, facCode);
                encodedCardWithPads = CardTo16Bytes(encWithoutPads, (int) e.BitLength);
                if (verboseLogging) {
                    SiAuto.Main.LogMessage(string.Format($"Encoding Card: {cardNo}, FC: {facCode}, Encoded: {encWithoutPads:x}, Padded:{encodedCardWithPads}"));
                }

                retValue = true;
            }

            return retValue;
        }

        /// <summary>
        /// Left-aligns the value in the smallest of 32, 40, 48 or 64 bits that holds bitSize,
        /// prints that width in uppercase hex and fills up to 32 characters with F. For bitSize 26
        /// and value 1, zeroPad is 6 and shifted is 0x40, giving 00000040 followed by 24 F
        /// characters.
        /// </summary>
        public static string CardTo16Bytes(ulong cardNum, int bitSize) {
            string format = "";
            int zeroPad = 0;

            if (bitSize <= 32) {
                zeroPad = 32 - bitSize;
                format = "{0:X8}";
            }
            else if (bitSize <= 40) {
                zeroPad = 40 - bitSize;
                format = "{0:X10}";
            }
            else if (bitSize <= 48) {
                zeroPad = 48 - bitSize;
                format = "{0:X12}";
            }
            else {
                zeroPad = Math.Max(0, 64 - bitSize);
                format = "{0:X16}";
            }

            ulong shifted = cardNum << zeroPad;
            string encodedCard = string.Format(format, shifted);
            encodedCard += new string('F', 32 - encodedCard.Length);
            return encodedCard;
        }
    }

    /// <summary>
    /// Holds one credential layout. Bit 0 is the rightmost character of each mask string, and the
    /// fields below are set only by SetupEncoder during construction.
    /// </summary>
    public class CardEncoder {
        private ulong _fixedOffBits = 0xffffffffffffffff;
        private ulong _fixedOnBits;

        /// <summary>
        /// Position of the lowest C in the card mask (F works the same way below). A number is
        /// shifted to this position, so its bits land on the field only when the field's positions
        /// are contiguous in the mask.
        /// </summary>
        private int _cardShift;
        private ulong _cardMask;

        private int _facCodeShift;
        private ulong _facCodeMask;

        private readonly List<ParityInfo> _parityRules = new List<ParityInfo>();

        private uint _totalBits;

        public uint BitLength => _totalBits;

        public bool ReverseBytes { get; set; }
        public bool RevBits { get; set; }

        public CardEncoder(string cardMask, string parityMask1, string parityMask2, string parityMask3, string parityMask4, string parityMask5, string parityMask6,
            bool reverseBytes = false, bool reverseBits = false) {
            ReverseBytes = reverseBytes;
            RevBits = reverseBits;
            SetupEncoder(cardMask, parityMask1, parityMask2, parityMask3, parityMask4, parityMask5, parityMask6);
        }

        public ulong Encode(ulong cardNumber, ulong facilityCode) {
            ulong encodedCard = 0UL;

            // The card number is shifted but not masked to _cardMask; the later AND clears only
            // the positions marked 0.
            if (_cardMask > 0) {
                if (_cardShift > 0) {
                    encodedCard |= cardNumber << _cardShift;
                }
                else {
                    encodedCard |= cardNumber;
                }
            }

            if (_facCodeMask > 0) {
                if (_facCodeShift > 0) {
                    encodedCard |= facilityCode << _facCodeShift;
                }
                else {
                    encodedCard |= facilityCode;
                }
            }

            // Fixed bits go in before parity so that parity counts them: OR sets the positions
            // marked 1, then AND clears those marked 0.
            encodedCard |= _fixedOnBits;
            encodedCard &= _fixedOffBits;

            // Rules run in mask order on the same value, so a later rule whose mask covers an
            // earlier parity bit counts that bit. Example, with card mask xFFCCCx, parity mask
            // xxxxPPE, card 5 and facility 2: 5<<1 is 0b1010 and 2<<4 is 0b100000, together 0x2A;
            // mask 0b110 sees one set bit, an odd count, so even parity sets bit 0, giving 0x2B.
            foreach (ParityInfo p in _parityRules) {
                uint bitsSet = CountBits(64UL, encodedCard & p.ParityMask);
                switch (p.ParityType) {
                    case Parity.Even:
                        if ((bitsSet & 1) == 1) {
                            encodedCard |= p.ParityBit;
                        }

                        break;
                    case Parity.Odd:
                        if ((bitsSet & 1) == 0) {
                            encodedCard |= p.ParityBit;
                        }

                        break;
                }
            }

            return encodedCard;
        }

        /// <summary>
        /// For a 65-character mask, the low 64 encoded bits are printed as 16 hex digits after a
        /// fixed 01 prefix, and neither reversal applies.
        /// </summary>
        public string EncodeHex(ulong cardNumber, ulong facilityCode) {
            ulong encodedCard = Encode(cardNumber, facilityCode);
            if (_totalBits == 65) {
                return "01" + encodedCard.ToString("x16");
            }

            if (ReverseBytes) {
                // On a little-endian machine this reverses the low _totalBits/8 bytes, so with 32
                // bits 0x11223344 becomes 0x44332211. The division drops a partial byte, so 26
                // bits keep 3 bytes.
                byte[] bytes = BitConverter.GetBytes(encodedCard);
                byte[] reversedBytes = Enumerable.Reverse(bytes).ToArray();
                byte[] fieldBytes = new byte[8];
                uint fieldSize = _totalBits / 8;
                Array.Copy(reversedBytes, 8 - fieldSize, fieldBytes, 0, fieldSize);
                encodedCard = (ulong) BitConverter.ToInt64(fieldBytes, 0);
            }
            else if (RevBits) {
                encodedCard = ReverseBits(encodedCard, _totalBits);
            }

            return encodedCard.ToString("x12");
        }

        /// <summary>
        /// Mirrors the low noOfBits bits, moving bit i to bit noOfBits-1-i and dropping any higher
        /// bits; with noOfBits 4, 0b0011 becomes 0b1100.
        /// </summary>
        public ulong ReverseBits(ulong cardNum, uint noOfBits) {
            int i = (int) noOfBits - 1;
            int j = 0;
            ulong result = 0;
            while (i >= 0) {
                ulong nthBit = 1UL << i;
                result = result | (((cardNum & nthBit) >> i) << j);
                --i;
                ++j;
            }

            return result;
        }

        /// <summary>
        /// Fills the card and facility numbers by masking and shifting, even when a parity rule
        /// fails and false is returned. It does not undo EncodeHex's byte or bit reversal.
        /// </summary>
        public bool Decode(string hexString, ref ulong cardNumber, ref ulong facilityCode) {
            bool parityOk = true;

            // Input longer than 16 characters keeps only its last 16.
            if (hexString.Length > 16) {
                hexString = hexString.Substring(hexString.Length - 16);
            }

            // ulong.Parse throws FormatException on empty or non-hex text; the 01 prefix of the
            // 65-bit form is already removed by the trim above.
            ulong encodedCard = ulong.Parse(hexString, System.Globalization.NumberStyles.HexNumber);

            cardNumber = encodedCard & _cardMask;
            if (_cardShift > 0) {
                cardNumber = cardNumber >> _cardShift;
            }

            facilityCode = encodedCard & _facCodeMask;
            if (_facCodeShift > 0) {
                facilityCode = facilityCode >> _facCodeShift;
            }

            foreach (ParityInfo p in _parityRules) {
                // Counts the covered bits plus the parity bit itself; the low bit of that total
                // must equal the Parity value, 0 for Even and 1 for Odd.
                uint bitCount = CountBits(64UL, encodedCard & p.ParityMask | encodedCard & p.ParityBit);
                if ((bitCount & 1) != (uint) p.ParityType) {
                    parityOk = false;
                }
            }

            return parityOk;
        }

        internal static uint CountBits(ulong numBits, ulong bitsToCount) {
            uint count = 0;
            if (bitsToCount > 0) {
                ulong maxBits = numBits;

                while (maxBits-- > 0) {
                    if ((bitsToCount & 0x1) == 1) {
                        count++;
                    }

                    bitsToCount >>= 1;
                }
            }

            return count;
        }

        internal void SetupEncoder(string cardMask, string parityMask1, string parityMask2, string parityMask3, string parityMask4, string parityMask5, string parityMask6) {
            if (!string.IsNullOrEmpty(cardMask)) {
                ParseCardMask(cardMask);
            }

            if (!string.IsNullOrEmpty(parityMask1)) {
                ParseParityMask(parityMask1);
            }

            if (!string.IsNullOrEmpty(parityMask2)) {
                ParseParityMask(parityMask2);
            }

            if (!string.IsNullOrEmpty(parityMask3)) {
                ParseParityMask(parityMask3);
            }

            if (!string.IsNullOrEmpty(parityMask4)) {
                ParseParityMask(parityMask4);
            }

            if (!string.IsNullOrEmpty(parityMask5)) {
                ParseParityMask(parityMask5);
            }

            if (!string.IsNullOrEmpty(parityMask6)) {
                ParseParityMask(parityMask6);
            }
        }

        /// <summary>
        /// Reads the string from its right end, so the last character is bit 0. Characters other
        /// than 1, 0, F and C still take a position but set nothing, which leaves that bit to the
        /// parity rules.
        /// </summary>
        private void ParseCardMask(string cardMaskStr) {
            int i = 0;
            foreach (char c in cardMaskStr.Reverse()) {
                switch (c) {
                    case '1':
                        _fixedOnBits |= 0x01UL << i;
                        break;

                    case '0':
                        _fixedOffBits &= ~(0x01UL << i);
                        break;

                    case 'F':
                        if (_facCodeMask == 0) {
                            _facCodeShift = i;
                        }

                        _facCodeMask |= 0x01UL << i;
                        break;

                    case 'C':
                        if (_cardMask == 0) {
                            _cardShift = i;
                        }

                        _cardMask |= 0x01UL << i;
                        break;
                }

                ++i;
            }

            _totalBits = (uint) i;
        }

        /// <summary>
        /// P marks the bits a rule covers, and the rightmost E or O fixes the parity bit, while the
        /// type comes from the leftmost E or O. With no E or O, the rule is Even with parity bit 0,
        /// so Encode sets nothing for it.
        /// </summary>
        private void ParseParityMask(string parityMaskStr) {
            ulong maskBit = 0x00;
            ulong parityBit = 0x00;
            Parity pType = Parity.Even;
            int i = 0;
            foreach (char c in parityMaskStr.Reverse()) {
                switch (c) {
                    case 'P':
                        maskBit |= 0x1UL << i;
                        break;

                    case 'O':
                    case 'E':
                        if (parityBit == 0) {
                            parityBit = i > 0 ? 0x01UL << i : (ulong) 0x01;
                        }

                        pType = c == 'E' ? Parity.Even : Parity.Odd;
                        break;
                }

                ++i;
            }

            _parityRules.Add(new ParityInfo(parityBit, maskBit, pType));
        }

        /// <summary>
        /// Decode compares a bit count's low bit with the cast enum value, so Even must stay 0 and
        /// Odd must stay 1.
        /// </summary>
        private enum Parity {
            Even,
            Odd,
        }

        private struct ParityInfo {
            public readonly ulong ParityBit;
            public readonly ulong ParityMask;
            public readonly Parity ParityType;

            public ParityInfo(ulong parityBit, ulong parityMask, Parity parityType) {
                ParityBit = parityBit;
                ParityMask = parityMask;
                ParityType = parityType;
            }
        }
    }
}

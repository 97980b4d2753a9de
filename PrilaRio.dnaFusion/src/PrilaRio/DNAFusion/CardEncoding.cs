using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrilaRio.DNAFusion
{
    public static class CardEncoding
    {
        public static string EncodeJalvaroCard(UInt64 keyNumber, UInt64 facCode, CardFormat cf)
        {
            // The mask length sets the bit width of the card. Example: a 26-char mask gives ceil4
            // = 7 hex digits for the encoded bits.
            var maskLength = cf.CardMask.Trim().Length;
            var ceil4 = (maskLength - 1) / 4 + 1;
            var ce = new CardEncoder(cf.CardMask, cf.Parity1Mask, cf.Parity2Mask, cf.Parity3Mask);
            // Shifts the encoded bits to the top of the 64-bit word so the leading hex digits hold
            // the card. Masks longer than 64 chars are not supported here.
            var fullHex = ce.Encode(keyNumber, facCode) << (64 - maskLength);
            var s = String.Format("{0:X16}", fullHex);
            var num = String.Format("{0:X16}", maskLength);
            // The first ceil4 digits hold the card bits and the rest hold the bit count. Example:
            // 26 bits gives 7 card digits, then "000000001A" from the length formatted as hex.
            return s.Substring(0, ceil4) + num.Substring(ceil4);
        }
    }

    public class CardFormat
    {
        public CardFormat(string cardMask, string parity1Mask, string parity2Mask, string parity3Mask)
        {
            CardMask = cardMask;
            Parity1Mask = parity1Mask;
            Parity2Mask = parity2Mask;
            Parity3Mask = parity3Mask;
        }

        /// <summary>
        /// Positions are indexes from the left of the mask string. Facility bits are written after
        /// card bits, so where the ranges overlap the F wins.
        /// </summary>
        public CardFormat(int bitCount, int fcStart, int fcQty, int cardStart, int cardQty, int evenStart, int evenQty, int oddStart, int oddQty)
        {
            var sb = new StringBuilder(bitCount);
            sb.Insert(0, "X", bitCount);
            for (var i = cardStart; i < cardStart + cardQty; i++)
                sb[i] = 'C';
            for (var i = fcStart; i < fcStart + fcQty; i++)
                sb[i] = 'F';
            CardMask = sb.ToString();

            sb = new StringBuilder(bitCount);
            sb.Insert(0, "X", bitCount);
            for (var i = evenStart; i < evenStart + evenQty; i++)
                sb[i] = 'P';
            // The parity bit sits at the leading end when the range starts within the first three
            // positions, and otherwise at its trailing end. It overwrites that position's 'P', so
            // it is left out of its own mask.
            if (evenStart < 3)
                sb[evenStart] = 'E';
            else
                sb[evenStart + evenQty - 1] = 'E';
            Parity1Mask = sb.ToString();

            sb = new StringBuilder(bitCount);
            sb.Insert(0, "X", bitCount);
            for (var i = oddStart; i < oddStart + oddQty; i++)
                sb[i] = 'P';
            if (oddStart < 3)
                sb[oddStart] = 'O';
            else
                sb[oddStart + oddQty - 1] = 'O';
            Parity2Mask = sb.ToString();
            // An empty third mask is skipped by SetupEncoder, so only two parity rules are built.
            Parity3Mask = "";
        }

        public string CardMask { get; set; }
        public string Parity1Mask { get; set; }
        public string Parity2Mask { get; set; }
        public string Parity3Mask { get; set; }
    }

    public class CardEncoder
    {
        /// <summary>
        /// A parity rule: the bit to set, the bits it covers, and whether their total must be even
        /// or odd.
        /// </summary>
        private struct ParityInfo
        {
            public ParityInfo(UInt64 parityBit, UInt64 parityMask, Parity parityType)
            {
                ParityBit = parityBit;
                ParityMask = parityMask;
                ParityType = parityType;
            }

            public readonly UInt64 ParityBit;
            public readonly UInt64 ParityMask;
            public readonly Parity ParityType;
        }

        /// <summary>
        /// Starts all ones so that only '0' positions in the mask clear bits.
        /// </summary>
        private UInt64 _fixedOffBits = UInt64.MaxValue;
        private UInt64 _fixedOnBits;

        private int _cardShift;
        private UInt64 _cardMask;

        private int _facCodeShift;
        private UInt64 _facCodeMask;

        private readonly List<ParityInfo> _parityRules = new List<ParityInfo>();
        private UInt32 _totalBits;

        /// <summary>
        /// Counts set bits among the lowest numBits bits; the loop stops at numBits, not when the
        /// value reaches zero.
        /// </summary>
        internal static UInt32 CountBits(UInt64 numBits, UInt64 bitsToCount)
        {
            UInt32 count = 0;
            if (bitsToCount > 0)
                while (numBits-- > 0)
                {
                    if ((bitsToCount & 1) == 1)
                        count++;
                    bitsToCount >>= 1;
                }
            return count;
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

        private void ParseCardMask(string cardMaskStr)
        {
            var pos = 0;
            // Masks are read from the right, so the last character is bit 0; a field's shift is
            // the position of its lowest bit.
            foreach (var c in cardMaskStr.Reverse())
            {
                switch (c)
                {
                    case 'C':
                        if (_cardMask == 0)
                            _cardShift = pos;
                        _cardMask |= (UInt64)1 << pos;
                        break;
                    case 'F':
                        if (_facCodeMask == 0)
                            _facCodeShift = pos;
                        _facCodeMask |= (UInt64)1 << pos;
                        break;
                    case '1':
                        _fixedOnBits |= (UInt64)1 << pos;
                        break;
                    case '0':
                        _fixedOffBits &= ~((UInt64)1 << pos);
                        break;
                }
                pos++;
            }
            // Counts every character, including ones that are not codes, so the total equals the
            // mask length.
            _totalBits = (uint)pos;
        }

        private void ParseParityMask(string parityMaskStr)
        {
            UInt64 bits = 0;
            UInt64 parityBit = 0;
            Parity parityType = Parity.Even;

            var bitNumber = 0;
            foreach (var c in parityMaskStr.Reverse())
            {
                switch (c)
                {
                    case 'E':
                    case 'O':
                        // Only the first E/O met from the right fixes the parity bit, but the last
                        // one read sets the parity type.
                        if (parityBit == 0)
                        {
                            if (bitNumber > 0)
                                parityBit = (UInt64)1 << bitNumber;
                            else
                                parityBit = 1;
                        }
                        parityType = c == 'E' ? Parity.Even : Parity.Odd;
                        break;
                    case 'P':
                        bits |= (UInt64)1 << bitNumber;
                        break;
                }
                bitNumber++;
            }

            _parityRules.Add(new ParityInfo(parityBit, bits, parityType));
        }

        public CardEncoder(string cardMask, string parityMask1, string parityMask2, string parityMask3)
        {
            SetupEncoder(cardMask, parityMask1, parityMask2, parityMask3);
        }

        public UInt64 Encode(UInt64 cardNumber, UInt64 facilityCode)
        {
            UInt64 s = 0;
            if (_cardMask > 0)
            {
                // Values are not trimmed to their mask, so a number wider than its field spills
                // into the neighbouring bits.
                if (_cardShift > 0)
                    s |= cardNumber << _cardShift;
                else
                    s |= cardNumber;
            }
            if (_facCodeMask > 0)
            {
                if (_facCodeShift > 0)
                    s |= facilityCode << _facCodeShift;
                else
                    s |= facilityCode;
            }

            // Fixed bits are applied after the fields, so a '0' in the mask clears any field bits
            // at that position.
            s |= _fixedOnBits;
            s &= _fixedOffBits;
            // Rules run in order on the word as it grows, so a later rule's count includes parity
            // bits already set by earlier rules.
            foreach (var pr in _parityRules)
            {
                var maskBitCount = CountBits(64, s & pr.ParityMask);
                switch (pr.ParityType)
                {
                    case Parity.Even:
                        if ((maskBitCount & 1) == 1)
                            s |= pr.ParityBit;
                        break;
                    case Parity.Odd:
                        if ((maskBitCount & 1) == 0)
                            s |= pr.ParityBit;
                        break;
                }
            }

            return s;
        }

        public string EncodeHex(UInt64 cardNumber, UInt64 facilityCode)
        {
            var x = Encode(cardNumber, facilityCode);
            // Lowercase hex, padded to 12 digits; values needing more digits print in full.
            return _totalBits == 65 ? "01" + x.ToString("x16") : x.ToString("x12");
        }

        //ReSharper disable InconsistentNaming
        public bool Decode(string hexString, out UInt64 cardNumber, out UInt64 facilityCode)
        //ReSharper restore InconsistentNaming
        {
            // Anything longer than 16 chars keeps only the last 16 digits.
            if (hexString.Length > 16)
                hexString = hexString.Substring(hexString.Length - 16);
            var s = UInt64.Parse(hexString, System.Globalization.NumberStyles.HexNumber);
            return Decode(s, out cardNumber, out facilityCode);
        }

        //ReSharper disable InconsistentNaming
        public bool Decode(UInt64 bits, out UInt64 cardNumber, out UInt64 facilityCode)
        //ReSharper restore InconsistentNaming
        {
            cardNumber = bits & _cardMask;
            if (_cardShift > 0)
                cardNumber = cardNumber >> _cardShift;

            facilityCode = bits & _facCodeMask;
            if (_facCodeShift > 0)
                facilityCode = facilityCode >> _facCodeShift;

            // Adds up the covered bits plus the parity bit and compares the result with the rule's
            // type, using Even = 0 and Odd = 1 as the expected remainder.
            return _parityRules.All(parityRule => 
                (CountBits(64, bits & parityRule.ParityMask | bits & parityRule.ParityBit) & 1) == (int)parityRule.ParityType);

        }
    }

    internal enum Parity { Even, Odd }
}

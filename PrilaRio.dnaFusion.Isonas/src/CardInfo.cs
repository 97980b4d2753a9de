/*
 * Holds one keycard's data and gives two orderings for it. CardInfo is a plain mutable record with
 * nullable fields for settings that may be unset. CardInfoComparer orders cards in two ways: by
 * the value GenCardFormats.EncodeIsonasCard builds from number and facility code, or by raw card
 * number alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    public class CardInfo
    {
        /// <summary>
        /// The Keycard's id in the database.
        /// </summary>
        public int KeyCardId { get; set; }
        public long Number { get; set; }
        public long FacilityCode { get; set; }
        public string PinCode { get; set; }
        public bool Active { get; set; }
        public bool VIP { get; set; }
        public bool Override { get; set; }
        public int? IsonasDSA { get; set; }
        public bool ADAMode { get; set; }
        public int? IsonasSpecAction { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? StopDate { get; set; }

        public CardInfo()
        {
        }
    }

    public class CardInfoComparer : IComparer<CardInfo>, IComparer
    {
        /// <summary>
        /// Null sorts before any card, and two nulls are equal. Otherwise both cards are encoded
        /// with the same third argument and the encoded values are compared, so the facility code
        /// takes part in the order.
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

            var encodedX = GenCardFormats.EncodeIsonasCard((ulong)x.Number, (ulong)x.FacilityCode, false);
            var encodedY = GenCardFormats.EncodeIsonasCard((ulong)y.Number, (ulong)y.FacilityCode, false);
            return encodedX.CompareTo(encodedY);
        }

        /// <summary>
        /// Orders by Number only, so two cards with the same number but different facility codes
        /// compare as equal, for example 1234 at facility 10 and 1234 at facility 20.
        /// </summary>
        public int Compare(CardInfo a, CardInfo b)
        {
            if (a.Number == b.Number)
            {
                return 0;
            }
            else
            {
                if (a.Number < b.Number)
                    return -1;
                else
                    return 1;
            }
        }

        int IComparer.Compare(object q, object r)
        {
            // Lets the comparer be used where only the non-generic IComparer is accepted, such as
            // ArrayList.Sort; each argument is cast to CardInfo.
            return Compare((CardInfo)q, (CardInfo)r);
        }
    }
}

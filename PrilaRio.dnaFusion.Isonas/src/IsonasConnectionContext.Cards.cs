using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using PrilaRio.dnaFusion.EFData;

namespace PrilaRio.dnaFusion.Isonas
{
    public partial class IsonasConnectionContext
    {
        /// <summary>
        /// Constructor for a reader that connected in (client mode). It belongs to no controller
        /// until the manager hands it over (SetController, ControllerUniqueKey).
        /// </summary>
        public IsonasConnectionContext(TcpClient tcpClientConnection)
            : this(tcpClientConnection, -1, null, true)
        {
        }

        /// <summary>
        /// Queue every credential that has access to this door. Into a swapped (not yet active)
        /// memory block the stored cards are cleared first; into the live block cards are written
        /// over, so the door keeps working during the download.
        /// </summary>
        /// <param name="context">Entity framework context</param>
        /// <param name="controllerDataRecord">database record for the controller in question</param>
        /// <param name="toSwappedDatabase">true when the command database was just swapped</param>
        internal void QueueFullCardDownload(dnaModel context, EFData.Isonas_Controller controllerDataRecord, bool toSwappedDatabase)
        {
            if (toSwappedDatabase)
            {
                QueueClearStoredCards();
            }

            var cards = GetCardsForController(context, controllerDataRecord, null, out var tzMasks);
            Log.WriteLine($"Controller {ControllerUniqueKey} Queuing full card download: {cards.Count} credentials");
            QueueCardsAndPins(context, controllerDataRecord, cards, tzMasks);
        }

        /// <summary>
        /// Queue the credentials that hold one access level (Isonas.Levels.UniqueKey), each with
        /// all the time zones it has on this door.
        /// </summary>
        internal void QueueAccessLevelCardDownload(dnaModel context, EFData.Isonas_Controller controllerDataRecord, int levelKey)
        {
            var level = context.Isonas_Levels.FirstOrDefault(l => l.UniqueKey == levelKey);
            if (level == null)
            {
                Log.WriteWarning($"Controller {ControllerUniqueKey} Access level {levelKey} not found");
                return;
            }

            var keycardIds = context.PersonnelAccessLevels.Where(p => p.Site == controllerDataRecord.Site && p.AccessLevel == level.ID)
                .Select(p => p.KeycardID).Distinct().ToList();
            QueueCardUpdates(context, controllerDataRecord, keycardIds);
        }

        /// <summary>
        /// Queue one credential. When its PIN changed, the card and its old PIN are deleted first;
        /// a card that no longer has access to this door is only deleted.
        /// </summary>
        internal void QueueSingleCardDownload(dnaModel context, EFData.Isonas_Controller controllerDataRecord, int keycardId, int? originalPin = null)
        {
            var keycard = context.Keycards.FirstOrDefault(k => k.KeyCardID == keycardId);
            if (keycard == null)
            {
                return;
            }

            if (originalPin > 0 && originalPin.ToString() != keycard.PIN2)
            {
                DeleteStoredCard(EncodedNumber(keycard), originalPin.ToString());
            }

            QueueCardUpdates(context, controllerDataRecord, new List<int> { keycardId });
        }

        /// <summary>
        /// After an access level was taken from these credentials: those that still have access to
        /// this door through another level are sent again with their remaining time zones, the
        /// others are deleted.
        /// </summary>
        internal void QueueRemoveAccessLevel(dnaModel context, EFData.Isonas_Controller controllerDataRecord, int[] keycardIds)
        {
            if (keycardIds == null)
            {
                return;
            }

            QueueCardUpdates(context, controllerDataRecord, keycardIds);
        }

        /// <summary>
        /// Bring the named credentials on the reader in line with the database: download those
        /// that may pass this door, delete the card and PIN of the others.
        /// </summary>
        internal void QueueCardUpdates(dnaModel context, EFData.Isonas_Controller controllerDataRecord, ICollection<int> keycardIds)
        {
            var cards = GetCardsForController(context, controllerDataRecord, keycardIds, out var tzMasks);
            var allowed = cards.Where(c => c.Active).Select(c => c.KeyCardId).ToList();
            foreach (var keycard in context.Keycards.Where(k => keycardIds.Contains(k.KeyCardID)).ToList())
            {
                if (!allowed.Contains(keycard.KeyCardID))
                {
                    Log.WriteLine($"Controller {ControllerUniqueKey} Deleting credential {keycard.KeyCardID}");
                    DeleteStoredCard(EncodedNumber(keycard), keycard.PIN2);
                }
            }

            QueueCardsAndPins(context, controllerDataRecord, cards.Where(c => c.Active).ToList(), tzMasks);
        }

        private void QueueCardsAndPins(dnaModel context, EFData.Isonas_Controller controllerDataRecord, List<CardInfo> cards, Dictionary<int, uint> tzMasks)
        {
            cards.Sort(new CardInfoComparer());
            ProcessBlockCredentialDownloads(context, cards, controllerDataRecord, tzMasks, DownloadType.CardNumber);
            ProcessPinsForCardSubset(context, cards.AsQueryable(), tzMasks, controllerDataRecord);
        }

        private ulong EncodedNumber(Keycard keycard)
        {
            return GenCardFormats.EncodeIsonasCard(Convert.ToUInt64(keycard.KeyNumber ?? 0), Convert.ToUInt64(keycard.FacilityCode ?? 0), _controller.SuppressCardEncoding);
        }

        /// <summary>
        /// The credentials with access to this door, optionally only the named ones, and their time
        /// zone bits (bit 0 is zone 1). Access: a credential holds a level
        /// (PersonnelAccessLevels.AccessLevel is Isonas.Levels.ID, on the door's site), and the level
        /// grants the door in a time zone (Isonas.Levels.Doors). Without dates on the reader (not
        /// Extended) a credential outside its start and stop dates counts as inactive.
        /// </summary>
        private List<CardInfo> GetCardsForController(dnaModel context, EFData.Isonas_Controller controllerDataRecord, ICollection<int> keycardIds, out Dictionary<int, uint> tzMasks)
        {
            var doorLevels = (from ld in context.Isonas_Levels_Doors
                              join l in context.Isonas_Levels on ld.LevelKey equals l.UniqueKey
                              where ld.DoorSite == controllerDataRecord.Site && ld.DoorId == controllerDataRecord.ID &&
                                    ld.TimeZoneId > 0 && ld.TimeZoneId <= 32
                              select new { l.ID, ld.TimeZoneId }).ToList();
            var levelIds = doorLevels.Select(l => l.ID).Distinct().ToList();
            var grants = context.PersonnelAccessLevels.Where(p => p.Site == controllerDataRecord.Site && levelIds.Contains(p.AccessLevel))
                .Select(p => new { p.KeycardID, p.AccessLevel }).ToList();

            tzMasks = new Dictionary<int, uint>();
            foreach (var grant in grants.Where(g => keycardIds == null || keycardIds.Contains(g.KeycardID)))
            {
                foreach (var doorLevel in doorLevels.Where(d => d.ID == grant.AccessLevel))
                {
                    tzMasks.TryGetValue(grant.KeycardID, out var mask);
                    tzMasks[grant.KeycardID] = mask | (1u << (doorLevel.TimeZoneId - 1));
                }
            }

            var ids = tzMasks.Keys.ToList();
            var now = DateTime.Now;
            var datesOnReader = controllerDataRecord.Extended > 0;
            return context.Keycards.Where(k => ids.Contains(k.KeyCardID)).ToList().Select(k => new CardInfo
            {
                KeyCardId = k.KeyCardID,
                Number = Convert.ToInt64(k.KeyNumber ?? 0),
                FacilityCode = k.FacilityCode ?? 0,
                PinCode = k.PIN2,
                Active = k.Active && (datesOnReader || ((k.StartDate == null || k.StartDate <= now) && (k.StopDate == null || now < k.StopDate))),
                VIP = k.VIP,
                Override = k.OverrideCard,
                IsonasDSA = k.IsonasDSA,
                IsonasSpecAction = k.IsonasSpecAction,
                ADAMode = k.ADAMode,
                StartDate = k.StartDate,
                StopDate = k.StopDate
            }).ToList();
        }
    }
}

using System;

namespace PrilaRio.dnaFusion.Isonas
{
    public partial class IsonasController
    {
        /// <summary>
        /// A real-time event carries the door's inputs and relay as they are now: they become the
        /// reported state, and the change is sent as status and raised as door events
        /// (GenerateEventsFromStatusChange). A stored event tells of the past and is only logged.
        /// </summary>
        internal void ProcessEventReport(EventReport er)
        {
            // A payload too short to parse leaves the timestamp at MinValue.
            if (er.EventTimestamp == DateTime.MinValue)
            {
                return;
            }

            var cardNumber = er.PresentedCard != null ? BytesToCardNumber(er.PresentedCard.GetRange(8, 8)) : 0;
            Log.WriteLine($"Controller {UniqueKey} {(er.HistoryEvent ? "Stored" : "Realtime")} Event {er.EventTimestamp:G}: {er.ProtocolMessageAcceptReject}, {er.ProtocolMessageCardDataOrigin}, Card {cardNumber}, Relay={er.RelayActive}, Aux={er.AuxActive}, Tamper={er.TamperActive}, Rex={er.RexActive}, Dpos={er.DposActive}");

            if (er.HistoryEvent)
            {
                return;
            }

            var priorStatus = GenerateStatusFromController();
            ReportedRelayActiveStatus = er.RelayActive;
            ReportedAuxInputActiveStatus = er.AuxActive;
            ReportedTamperActiveStatus = er.TamperActive;
            ReportedRexActiveStatus = er.RexActive;
            ReportedDposActiveStatus = er.DposActive;
            var currentStatus = GenerateStatusFromController();

            SendStatus(currentStatus);
            GenerateEventsFromStatusChange(priorStatus, currentStatus, er.EventTimestamp);
        }
    }
}

/*
 * Lets code read a protocol message's kind through one read-only property.
 */
namespace PrilaRio.dnaFusion.Isonas {
	public interface IIsonasProtocolMessage {
		IsonasProtocolMessageType ProtocolMessageType { get; }
	}
}

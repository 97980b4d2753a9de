/*
 * Implementers build a status object from themselves, given a controller.
 */
namespace PrilaRio.dnaFusion.Isonas.Status {
	public interface IIsonasStatus {
		IsonasStatus ConvertToStatus(IsonasController controller);
	}
}

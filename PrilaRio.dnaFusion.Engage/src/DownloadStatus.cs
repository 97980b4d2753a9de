/*
 * Reports a status enum and two completion percentages, neither range-checked; one is signed and
 * the other unsigned.
 */
namespace PrilaRio.dnaFusion.Engage
{
	public class DownloadStatus : SerializableObject
	{
		public DatabaseDownloadStatusEnum status { get; set; }

        public int downloadPercentComplete { get; set; }

        public uint processPercentComplete { get; set; }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    public static class DNACReaderClass
    {
        /// <summary>
        /// Isonas.Controller.DPSMode: what an active door position input means (0 is not yet set).
        /// OpenClosedFault (1) reads active as open, ClosedOpenFault (2) as closed, as the
        /// controller's DPosMode does.
        /// </summary>
        public enum DPSMode
        {
            OpenClosedFault = 1,
            ClosedOpenFault = 2
        }
    }
}

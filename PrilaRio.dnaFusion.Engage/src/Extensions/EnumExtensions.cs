/*
 * Collapses a specific device model into its broader model class through one switch, so callers
 * that care only about the class can ignore variants such as the lems, lemb and lemd forms.
 */
using PrilaRio.dnaFusion.Engage.Serialization;

namespace PrilaRio.dnaFusion.Engage.Extensions
{
    public static class EnumExtensions
    {
        public static DeviceModelClassEnum ToDeviceClassEnum(this DeviceModelEnum value)
        {
            // Any model without a case, such as gwe, ScanList or unknown, falls through and keeps
            // this nde default.
            DeviceModelClassEnum result = DeviceModelClassEnum.nde;

            switch (value)
            {
                case DeviceModelEnum.cte:
                    result = DeviceModelClassEnum.cte;
                    break;
                // Several models share one class: lemd and le both give le, just as be467 and
                // fe410 both give control.
                case DeviceModelEnum.lems:
                case DeviceModelEnum.lemb:
                case DeviceModelEnum.lemd:
                case DeviceModelEnum.le:
                    result = DeviceModelClassEnum.le;
                    break;
                case DeviceModelEnum.lebms:
                case DeviceModelEnum.lebmb:
                case DeviceModelEnum.lebmd:
                    result = DeviceModelClassEnum.leb;
                    break;
                case DeviceModelEnum.nde:
                    result = DeviceModelClassEnum.nde;
                    break;
                case DeviceModelEnum.ndeb:
                    result = DeviceModelClassEnum.ndeb;
                    break;
                case DeviceModelEnum.rm:
                case DeviceModelEnum.ru:
                case DeviceModelEnum.rmru:
                    result = DeviceModelClassEnum.rmru;
                    break;
                // rc11, rc15 and rck15 all map to rc05, a class with no model of its own.
                case DeviceModelEnum.rc11:
                case DeviceModelEnum.rc15:
                case DeviceModelEnum.rck15:
                    result = DeviceModelClassEnum.rc05;
                    break;
                case DeviceModelEnum.be467:
                case DeviceModelEnum.fe410:
                    result = DeviceModelClassEnum.control;
                    break;
                case DeviceModelEnum.fe410b:
                case DeviceModelEnum.be467b:
                    result = DeviceModelClassEnum.controlb;
                    break;
                // The bm suffix leads to controlbm and a lone b suffix to controlb.
                case DeviceModelEnum.be467bm:
                case DeviceModelEnum.fe410bm:
                    result = DeviceModelClassEnum.controlbm;
                    break;
            }

            return result;
        }
    }
}

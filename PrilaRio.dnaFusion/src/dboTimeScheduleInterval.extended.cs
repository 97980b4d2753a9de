/*
 * Turns the seven weekday flags of a schedule interval into a Telerik ScheduleView RecurrenceDays
 * value.
 */
using Telerik.Windows.Controls.ScheduleView;

namespace PrilaRio.dnaFusion
{
    public partial class dboTimeScheduleInterval
    {
        internal RecurrenceDays GetRecurrenceDays()
        {
            // Starting from None means an interval with no day set yields None. With Monday and
            // Friday true, for example, the result is None with Monday and then Friday added.
            // Holiday, BeginMPM and EndMPM play no part.
            RecurrenceDays recurrenceDays = RecurrenceDays.None;

            if (this.Sunday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Sunday);

            if (this.Monday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Monday);

            if (this.Tuesday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Tuesday);

            if (this.Wednesday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Wednesday);

            if (this.Thursday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Thursday);

            if (this.Friday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Friday);

            if (this.Saturday)
                recurrenceDays = recurrenceDays.AddDay(RecurrenceDays.Saturday);

            return recurrenceDays;
        }
    }
}

namespace System
{
    using System.Threading;
    using System.Threading.Tasks;

    public static class ActionExtensions
    {
        /// <summary>
        /// Execute the action every interval, if the action takes longer than the interval, wait then call again
        /// </summary>
        public static async Task RepeatEvery(this System.Action action, TimeSpan interval, CancellationToken cancellationToken)
        {
            // The delay starts only after the action returns, so successive calls are spaced by
            // the action's run time plus the interval. An exception from the action ends the loop
            // and faults the task.
            while (true)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Runs on the caller's context before the first delay, so the first call happens
                // at once.
                action.Invoke();
                try
                {
                    await Task.Delay(interval, cancellationToken);
                }
                catch (TaskCanceledException)
                {
                    // Cancellation during the wait ends the task normally instead of faulting it.
                    break;
                }
            }
        }

        /// <summary>
        /// Wait for the interval or until cancelled; the action is not invoked
        /// </summary>
        public static async Task StartIn(this System.Action action, TimeSpan interval, CancellationToken cancellationToken)
        {
            try
            {
                await Task.Delay(interval, cancellationToken);
            }
            catch(TaskCanceledException)
            {
                // do nothing
            }
        }

        /// <summary>
        ///  Execute the action once after a certain time has elapsed since DateTime.Now
        /// </summary>
        public static async Task RunLater(this System.Action action, TimeSpan interval, CancellationToken cancellationToken)
        {
            try
            {
                await Task.Delay(interval, cancellationToken);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            // Covers cancellation requested after the delay finished but before this continuation
            // ran.
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }
            action.Invoke();
        }

        
    }

 
}

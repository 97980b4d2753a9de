/*
 * Lets a caller stop awaiting a task once a cancellation token fires, by racing the task against a
 * completion source that the token's callback completes.
 */
namespace PrilaRio.dnaFusion.Isonas
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public static class AsyncExtensions
    {
        public static async Task<T> WithCancellation<T>( this Task<T>  task,
                                                         CancellationToken cancellationToken )
        {
            var tcs= new TaskCompletionSource<bool>();
            using ( cancellationToken.Register( s => ( (TaskCompletionSource<bool>) s )!.TrySetResult( true ), tcs ) )
            {
                // If the token fires first, an OperationCanceledException is thrown, but the
                // wrapped task itself is not cancelled and keeps running.
                if ( task != await Task.WhenAny( task, tcs.Task ) )
                {
                    throw new OperationCanceledException( cancellationToken );
                }
            }

            return task.Result;
        }
    }
}

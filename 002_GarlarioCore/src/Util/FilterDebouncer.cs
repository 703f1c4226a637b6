/*
 * Delays an action and restarts the delay on each new call, so only the last call made within the
 * delay runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Garlario.Core.Util
{
    public class FilterDebouncer
    {
        private readonly object _lock = new object();
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Cancels any pending run before scheduling the new one under the lock, so two close calls
        /// cannot both fire; the action runs on a thread-pool thread after millisecondsDelay, and
        /// any exception it throws is swallowed.
        /// </summary>
        public void Debounce(Action action, int millisecondsDelay = 400)
        {
            CancellationToken token;
            lock (_lock)
            {
                _cancellationTokenSource?.Cancel();
                _cancellationTokenSource?.Dispose();
                _cancellationTokenSource = new CancellationTokenSource();
                token = _cancellationTokenSource.Token;
                Task.Run(async () =>
                {
                    try
                    {
                        await Task.Delay(millisecondsDelay, token);
                        action.Invoke();
                    }
                    catch (TaskCanceledException) { }
                    catch (Exception) { }
                }, token);
            }
        }

        /// <summary>
        /// Cancels a pending run without running it; a later Debounce call creates a new source and
        /// works again.
        /// </summary>
        public void Dispose()
        {
            lock (_lock)
            {
                _cancellationTokenSource?.Cancel();
                _cancellationTokenSource?.Dispose();
                _cancellationTokenSource = null;
            }
        }
    }
}

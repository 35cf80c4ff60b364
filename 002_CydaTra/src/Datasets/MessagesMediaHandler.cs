using System.Collections.Generic;
using System.Threading;

namespace CydaTra.Datasets
{
	/// <summary>
	/// Runs media processing on the thread pool and keeps any item from being queued again while it
	/// is still in progress.
	/// </summary>
	public class MessagesMediaHandler<T> where T : IMessageDisplayItem
	{
		System.Func<T, bool> _ProcessMedia;
		readonly List<T> _CurrentProcessing = new List<T>();

		public MessagesMediaHandler(System.Func<T, bool> processMedia)
		{
		    _ProcessMedia = processMedia;
		}

		/// <summary>
		/// Returns false if the item is already being processed; in that case nothing new is
		/// queued.
		/// </summary>
		public bool AddToQueue(T displayItem)
		{
			bool added = false;
			lock (_CurrentProcessing)
			{
				// Prevent processing the same display item
				if (!_CurrentProcessing.Contains(displayItem))
				{
					_CurrentProcessing.Add(displayItem);
					ThreadPool.QueueUserWorkItem(_ThreadPoolCallback, displayItem);
					added = true;
				}
			}

            return added;
		}

		private void _ThreadPoolCallback(object context)
        {
            if (context is T displayItem)
            {
                try
                {
                    _ProcessMedia?.Invoke(displayItem);
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex);
                }
                finally
                {
                    lock (_CurrentProcessing)
                    {
                        // The item is removed only after processing finishes, so it can be queued
                        // again afterwards. This also happens when the callback throws.
                        _CurrentProcessing.Remove(displayItem);
                    }
                }
            }
		}
	}
}

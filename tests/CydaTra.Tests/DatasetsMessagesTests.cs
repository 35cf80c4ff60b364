using System.Threading;
using CydaTra.Datasets;
using NORSANEX;
using Xunit;

namespace CydaTra.Tests
{
    public class DatasetsMessagesTests
    {
        class Row : IMessageDisplayItem
        {
            public MessageBase Item => null;
        }

        [Fact]
        public void MediaOfARowIsLoadedOnceAtATimeAndCanBeQueuedAgainWhenDone()
        {
            var row = new Row();
            var other = new Row();
            var started = new SemaphoreSlim(0);
            var release = new ManualResetEventSlim(false);
            var done = new SemaphoreSlim(0);
            int processed = 0;
            var handler = new MessagesMediaHandler<Row>(item =>
            {
                started.Release();
                release.Wait();
                Interlocked.Increment(ref processed);
                done.Release();
                return true;
            });

            Assert.True(handler.AddToQueue(row));
            Assert.True(started.Wait(5000));
            // The row is still loading: a second request for it is refused, another row is taken.
            Assert.False(handler.AddToQueue(row));
            Assert.True(handler.AddToQueue(other));

            release.Set();
            Assert.True(done.Wait(5000));
            Assert.True(done.Wait(5000));
            // The handler forgets a row only after its media is processed; wait until it has.
            for (int i = 0; i < 100 && !handler.AddToQueue(row); i++) Thread.Sleep(50);
            Assert.True(done.Wait(5000));
            Assert.Equal(3, processed);
        }

        [Fact]
        public void RowWhoseMediaFailedCanBeQueuedAgain()
        {
            var row = new Row();
            var done = new SemaphoreSlim(0);
            int calls = 0;
            var handler = new MessagesMediaHandler<Row>(item =>
            {
                done.Release();
                if (Interlocked.Increment(ref calls) == 1) throw new System.IO.FileNotFoundException();
                return true;
            });

            Assert.True(handler.AddToQueue(row));
            Assert.True(done.Wait(5000));
            for (int i = 0; i < 100 && !handler.AddToQueue(row); i++) Thread.Sleep(50);
            Assert.True(done.Wait(5000));
            Assert.Equal(2, calls);
        }
    }
}

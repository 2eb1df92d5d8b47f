/*
 * Checks a history capped at three entries: saving past capacity evicts the oldest entry,
 * restoring drops the newest, and restoring an empty history leaves Current at the type's default.
 */
using Xunit;

namespace Mem
{
    public class FixedHistoryTests
    {
        [Fact]
        public void SavePastCapacityDropsTheOldest()
        {
            var history = new FixedHistory<string>(3);
            foreach (var item in new[] { "A", "B", "C", "D" }) history.Save(item);

            Assert.Equal(3, history.Size);
            Assert.Equal("D", history.Current);
            // Four saves into three slots evict A, leaving B, C and D, so two restores step back
            // from D to B.
            history.Restore();
            history.Restore();
            Assert.Equal("B", history.Current);
        }

        [Fact]
        public void RestoreForgetsTheNewestAndDoesNothingWhenEmpty()
        {
            var history = new FixedHistory<int>(3);
            history.Save(1);
            history.Save(2);

            history.Restore();
            Assert.Equal(1, history.Current);
            history.Restore();
            // The third restore hits an already empty history and must not throw.
            history.Restore();
            Assert.Equal(default(int), history.Current);
        }

        [Fact]
        public void InterfaceViewSavesAndForgets()
        {
            IHistory<string> history = new FixedHistory<string>(3);

            Assert.True(history.IsEmpty());
            history.Save("A");
            Assert.False(history.IsEmpty());
            history.Restore();
            Assert.True(history.IsEmpty());
        }
    }
}

// Stand-in for Plugin.StoreReview's CrossStoreReview: this device has no app store, so a review request shows nothing.
using System.Threading.Tasks;

namespace Plugin.StoreReview
{
    public static class CrossStoreReview
    {
        public static IStoreReview Current { get; } = new NoStoreReview();
    }

    public interface IStoreReview
    {
        Task RequestReview(bool testMode);
    }

    class NoStoreReview : IStoreReview
    {
        public Task RequestReview(bool testMode) => Task.CompletedTask;
    }
}

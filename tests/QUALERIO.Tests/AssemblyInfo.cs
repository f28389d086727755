// The app's tests share one phone (AndroidDevice), the Privara singleton and the Essentials settings: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

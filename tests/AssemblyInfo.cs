using Xunit;

// The core resolves its services from one static IoC container (Mvx.IoCProvider), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

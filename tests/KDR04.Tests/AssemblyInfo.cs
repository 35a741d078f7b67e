using Xunit;

// The tests share the UDP discovery port and the static Constants.PORT, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

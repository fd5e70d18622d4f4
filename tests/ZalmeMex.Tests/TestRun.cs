using Xunit;

// The job tests share one back end (ApiServer.Shared) and read counts and server-wide settings:
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

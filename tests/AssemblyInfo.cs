using Xunit;

// The program keeps its state in static classes (vmStaticData), so test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The library keeps its folders in static fields that each test sets: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

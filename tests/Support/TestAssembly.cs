using Xunit;

// Windows Forms under Mono and the one SQL Server stand-in per test class: run the test classes one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

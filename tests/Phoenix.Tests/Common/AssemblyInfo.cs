using Xunit;

// The tests share Options.Instance (the database path) and WinForms' one UI loop under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The programs share singletons, the service's log folder and WinForms: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The screens share SysVar and the WinForms message loop: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

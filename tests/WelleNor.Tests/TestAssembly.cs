using Xunit;

// The tests that open windows and run builds share WinForms and the registry's active build, which
// don't bear two at once under Mono: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

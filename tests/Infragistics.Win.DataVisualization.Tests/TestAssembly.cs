using Xunit;

// The WinForms host draws through System.Drawing (libgdiplus under Mono), which is not safe to use
// from several threads at once: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Mono's WinForms and GDI+ are not safe across threads: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

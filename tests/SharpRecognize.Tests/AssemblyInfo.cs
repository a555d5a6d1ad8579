// WinForms code crashes Mono when tests run in parallel, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

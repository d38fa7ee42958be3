// The stand-in device and the service fixture are one per process: test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
